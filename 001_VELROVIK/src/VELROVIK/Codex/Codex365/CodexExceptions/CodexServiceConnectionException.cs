/*
 * Signals a failed connection to the online service; every constructor forwards its message and
 * inner cause to Exception and adds no state of its own.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexExceptions
{
    public class CodexServiceConnectionException : Exception
    {
        public CodexServiceConnectionException()
        {
        }

        public CodexServiceConnectionException(string message) : base(message)
        {
        }

        public CodexServiceConnectionException(string message, Exception inner) : base(message, inner)
        {
        }

    }


}
