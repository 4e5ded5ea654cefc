/*
 * Generic client error; its constructors pass an optional message and inner cause straight to
 * Exception.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexExceptions;

public class CodexGenericException : Exception
{
    public CodexGenericException()
    { }

    public CodexGenericException(string message) : base(message)
    {
    }

    public CodexGenericException(string message, Exception inner) : base(message, inner)
    {
    }

}
