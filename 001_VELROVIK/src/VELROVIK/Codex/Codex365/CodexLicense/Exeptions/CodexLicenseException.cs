/*
 * Derives directly from Exception and offers only the three conventional constructors, adding no
 * data or behavior of its own.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexLicense.Exeptions
{
    class CodexLicenseException : Exception
    {

        public CodexLicenseException() { }
        public CodexLicenseException(string message) : base(message) { }
        public CodexLicenseException(string message, Exception inner) : base(message, inner) { }
    }
}
