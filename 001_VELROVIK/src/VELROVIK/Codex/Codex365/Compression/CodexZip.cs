/*
 * Zip helpers for document bodies and packages: a document body arrives as a zip (after
 * decryption) holding one entry per collection (i.txt, D.RTF, C.RTF); a document package is a
 * zip of the document and its hash; an attachment zip holds the files and their JSON listing.
 * Entries are found by exact name first, then ignoring case.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace VELROVIK.Codex.Codex365
{
    public static class CodexZip
    {
        static ZipArchiveEntry FindEntry(ZipArchive zip, string entryName)
        {
            return zip.GetEntry(entryName)
                ?? zip.Entries.FirstOrDefault(e => string.Equals(e.FullName, entryName, System.StringComparison.OrdinalIgnoreCase));
        }

        static byte[] ReadEntry(ZipArchive zip, string entryName)
        {
            var entry = FindEntry(zip, entryName);
            if (entry == null)
                throw new FileNotFoundException("Entry not found in the zip: " + entryName);
            using (var s = entry.Open())
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>The bytes of one entry of a zip held in memory.</summary>
        public static byte[] UnZip(byte[] zipData, string entryName)
        {
            using (var zip = new ZipArchive(new MemoryStream(zipData), ZipArchiveMode.Read))
                return ReadEntry(zip, entryName);
        }

        /// <summary>Writes one entry of a zip file to outFile.</summary>
        public static void UnZip(string zipFile, string entryName, string outFile)
        {
            UnZip(zipFile, entryName, outFile, false);
        }

        /// <summary>
        /// Writes one entry of a zip file to outFile; an existing outFile is replaced only when
        /// overwrite is set, else an IOException is thrown.
        /// </summary>
        public static void UnZip(string zipFile, string entryName, string outFile, bool overwrite)
        {
            if (!overwrite && File.Exists(outFile))
                throw new IOException("File already exists: " + outFile);
            using (var zip = ZipFile.OpenRead(zipFile))
                File.WriteAllBytes(outFile, ReadEntry(zip, entryName));
        }

        /// <summary>One entry of a zip file read as UTF-8 text.</summary>
        public static string UnZipString(string zipFile, string entryName)
        {
            using (var zip = ZipFile.OpenRead(zipFile))
                return System.Text.Encoding.UTF8.GetString(ReadEntry(zip, entryName));
        }

        public static bool IsEntryExists(string zipFile, string entryName, bool ignoreCase)
        {
            using (var zip = ZipFile.OpenRead(zipFile))
                return ignoreCase ? FindEntry(zip, entryName) != null : zip.GetEntry(entryName) != null;
        }

        /// <summary>Creates zipFile (replacing it) holding sourceFile as entryName.</summary>
        public static void Zip(string zipFile, string entryName, string sourceFile)
        {
            using (var zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
                zip.CreateEntryFromFile(sourceFile, entryName);
        }

        /// <summary>Adds sourceFile as entryName to an existing zipFile (or creates it).</summary>
        public static void Zip_Add(string zipFile, string entryName, string sourceFile)
        {
            using (var zip = ZipFile.Open(zipFile, File.Exists(zipFile) ? ZipArchiveMode.Update : ZipArchiveMode.Create))
                zip.CreateEntryFromFile(sourceFile, entryName);
        }

        /// <summary>A zip in memory holding data as entryName.</summary>
        public static byte[] Zip(byte[] data, string entryName)
        {
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                using (var s = zip.CreateEntry(entryName).Open())
                    s.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }
    }

    public static class CodexFile
    {
        public static void DeleteIfExists(string fileName)
        {
            if (File.Exists(fileName))
                File.Delete(fileName);
        }
    }
}
