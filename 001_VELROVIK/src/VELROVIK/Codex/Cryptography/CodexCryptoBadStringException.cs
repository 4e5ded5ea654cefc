/*
 * Derives directly from Exception and adds no state, so callers can catch this failure apart from
 * other errors.
 */
using System;

namespace VELROVIK.Codex.Cryptography
{
    public class CodexCryptoBadStringException : Exception
    {
        /// <summary>
        /// Sets no message, so the base Exception default message applies.
        /// </summary>
        public CodexCryptoBadStringException()
        {

        }
        /// <inheritdoc/>
        public CodexCryptoBadStringException(string message)
            : base(message)
        {

        }
        /// <inheritdoc/>
        public CodexCryptoBadStringException(string message, Exception inner)
            : base(message, inner)
        {

        }
    }
}
