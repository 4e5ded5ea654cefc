/*
 * Reports that the online service refused authorization; the class has no access modifier, so only
 * its own assembly can name it.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexExceptions;

class CodexServiceNotAutorizedException : Exception
{
    public CodexServiceNotAutorizedException()
    {
    }

    public CodexServiceNotAutorizedException(string message) : base(message)
    {
    }

    public CodexServiceNotAutorizedException(string message, Exception inner) : base(message, inner)
    {
    }
}
