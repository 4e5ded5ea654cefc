/*
 * Reports an internal error on the online service's side; it carries only the base Exception's
 * message and optional inner cause.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexExceptions;

public class CodexServiceInternalErrorException : Exception
{
    public CodexServiceInternalErrorException()
    {
    }

    public CodexServiceInternalErrorException(string message) : base(message)
    {
    }

    public CodexServiceInternalErrorException(string message, Exception inner) : base(message, inner)
    {
    }
}
