/*
 * Derives from Exception rather than CodexLicenseException, so a catch for that type never catches
 * this one.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexLicense.Exeptions
{
    class CodexEmptyLicenseException : Exception
    {

        public CodexEmptyLicenseException() { }
        public CodexEmptyLicenseException(string message) : base(message) { }
        public CodexEmptyLicenseException(string message, Exception inner) : base(message, inner) { }
    }
}
