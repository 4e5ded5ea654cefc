/*
 * Marks a file failure during a local database update; it adds nothing to Exception beyond a
 * message and an optional inner cause.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexException
{
    class CodexUpdateFileException : Exception
    {
        public CodexUpdateFileException()
        {
        }

        public CodexUpdateFileException(string message) : base(message)
        {
        }

        public CodexUpdateFileException(string message, Exception inner) : base(message, inner)
        {
        }

    }
}
