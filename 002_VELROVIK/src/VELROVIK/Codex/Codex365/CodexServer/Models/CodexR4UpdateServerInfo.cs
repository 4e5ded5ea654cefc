/*
 * Reports an update server's version as a Version string and as four numeric parts, plus platform,
 * status, product code, signature, description, message, zone and URL.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexServer.models
{
    public class CodexR4UpdateServerInfo
    {
        /// <summary>
        /// Version and the numeric parts are set independently. Nothing here keeps them consistent.
        /// </summary>
        public string Version { get; set; }
        public Int32 MajorVersion { get; set; }
        public Int32 MinorVersion { get; set; }
        public Int32 BuildNumber { get; set; }
        public Int32 Revision { get; set; }
        public Int32 PlatformId { get; set; }
        public Int32 Status { get; set; }
        public Int32 ProductCode { get; set; }
        public string Signature { get; set; }
        public string Description { get; set; }
        public string Message { get; set; }
        public int Zone { get; set; }
        public string URL { get; set; }
    }
}
