/*
 * Marks an update that failed verification; a handler can tell it apart from the other update
 * failures only by its type.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexException
{
    class CodexUpdateVerificationException : Exception
    {
        public CodexUpdateVerificationException()
        {
        }

        public CodexUpdateVerificationException(string message) : base(message)
        {
        }

        public CodexUpdateVerificationException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
