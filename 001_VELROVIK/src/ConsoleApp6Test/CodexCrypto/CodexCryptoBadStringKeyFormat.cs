/*
 * Defines an exception whose constructors pass any message and cause unchanged to the base
 * Exception.
 */
using System;

namespace ConsoleApp6Test.CodexCrypto
{
    public class CodexCryptoBadStringKeyFormat : Exception
    {
        public CodexCryptoBadStringKeyFormat() { }
        public CodexCryptoBadStringKeyFormat(string message) : base(message) { }
        /// <summary>
        /// Keeps the underlying failure available as InnerException.
        /// </summary>
        public CodexCryptoBadStringKeyFormat(string message, Exception inner) : base(message, inner) { }
    }
}
