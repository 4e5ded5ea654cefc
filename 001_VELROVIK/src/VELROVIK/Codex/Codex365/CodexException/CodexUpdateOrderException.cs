/*
 * Marks updates applied in the wrong order; like the other update errors, it derives from
 * Exception, not from CodexGenericException.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexException
{
    class CodexUpdateOrderException : Exception
    {
        public CodexUpdateOrderException()
        {
        }

        public CodexUpdateOrderException(string message) : base(message)
        {
        }

        public CodexUpdateOrderException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
