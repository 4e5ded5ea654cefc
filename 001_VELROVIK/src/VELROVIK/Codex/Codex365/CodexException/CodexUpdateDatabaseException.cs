/*
 * Raised when updating the local database fails; the constructor that takes an inner exception
 * keeps the underlying failure available as InnerException.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexException
{
    class CodexUpdateDatabaseException : Exception
    {
        public CodexUpdateDatabaseException()
        {
        }

        public CodexUpdateDatabaseException(string message) : base(message)
        {
        }

        public CodexUpdateDatabaseException(string message, Exception inner) : base(message, inner)
        {
        }

    }
}
