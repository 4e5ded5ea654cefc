/*
 * Describes one update package: file name and description, a Begin and End pair, a size, two hash
 * strings, a signature, a local-file flag and up to four URLs.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexServer.Models
{
    /// <summary>
    /// Informacion publica de un paquete de actualizacion
    /// </summary>
    public class CodexR4PublicUpdateInfo
    {
        public Int32 id { get; set; }
        public string UpdateFileName { get; set; }
        public string UpdateDescription { get; set; }
        /// <summary>
        /// Begin, End and Size are independent integers. Nothing here checks that they agree with
        /// one another.
        /// </summary>
        public Int32 Begin { get; set; }
        public Int32 End { get; set; }
        public Int32 Size { get; set; }
        /// <summary>
        /// Both hashes are held as text. This class neither computes nor verifies them.
        /// </summary>
        public string Hash_SHA256 { get; set; }
        public string Hash_MD5 { get; set; }
        public string Signature { get; set; }
        public bool LocalFile { get; set; }
        public string URL1 { get; set; }
        public string URL2 { get; set; }
        public string URL3 { get; set; }
        public string URL4 { get; set; }
    }
}
