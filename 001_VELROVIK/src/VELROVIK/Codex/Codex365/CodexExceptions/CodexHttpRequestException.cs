/*
 * Holds an HTTP failure together with the status code that caused it, storing the code in a
 * private field.
 */
using System;
using System.Net;
using System.Net.Http;

namespace VELROVIK.Codex.Codex365.CodexExceptions
{
    class CodexHttpRequestException : HttpRequestException
    {
        private HttpStatusCode StatusCode;

        /// <summary>
        /// Only the status code is set here, so the message is the base exception's default.
        /// </summary>
        public CodexHttpRequestException(HttpStatusCode StatusCode)
        {
            this.StatusCode = StatusCode;
        }


        public CodexHttpRequestException(string message, HttpStatusCode StatusCode)
      : base(message)
        {
            this.StatusCode = StatusCode;
        }

        public CodexHttpRequestException(string message, Exception inner, HttpStatusCode StatusCode)
            : base(message, inner)
        {
            this.StatusCode = StatusCode;
        }
    }
}
