/*
 * Signals a bad request to the online service; it derives from Exception directly, so catching
 * CodexGenericException does not catch it.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexExceptions;

public class CodexServiceBadRequestException : Exception
{
    public CodexServiceBadRequestException()
    {
    }

    public CodexServiceBadRequestException(string message) : base(message) 
    {
    }

    public CodexServiceBadRequestException(string message, Exception inner) : base(message, inner)
    {
    }

}
