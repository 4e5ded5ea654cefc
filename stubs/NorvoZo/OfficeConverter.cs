/*
 * Stand-in for the DOCX and PDF writers of the outside text-control library NorvoZo: the RTF of the
 * control is converted by LibreOffice headless (Debian package libreoffice-writer-nogui, `soffice`).
 */
using System.Diagnostics;

namespace NorvoZo
{
    internal static class OfficeConverter
    {
        /// <summary>The PDF export filter of LibreOffice asked for PDF/A-1.</summary>
        public const string PdfA = "pdf:writer_pdf_Export:{\\\"SelectPdfVersion\\\":{\\\"type\\\":\\\"long\\\",\\\"value\\\":\\\"1\\\"}}";

        /// <summary>Writes the RTF text to target in the given format (a soffice --convert-to argument).</summary>
        public static void Convert(string rtf, string target, string format)
        {
            var dir = Path.Combine(Path.GetTempPath(), "norvozo-" + Guid.NewGuid().ToString("N"));
            var profile = Path.Combine(Path.GetTempPath(), "norvozo-lo-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            try
            {
                var src = Path.Combine(dir, "document.rtf");
                File.WriteAllText(src, rtf);
                var psi = new ProcessStartInfo("soffice",
                    $"-env:UserInstallation=file://{profile} --headless --convert-to \"{format}\" --outdir \"{dir}\" \"{src}\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true };
                using (var p = Process.Start(psi))
                {
                    p.StandardOutput.ReadToEnd();
                    var err = p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    var ext = format.Split(':')[0];
                    var output = Path.Combine(dir, "document." + ext);
                    if (!File.Exists(output))
                        throw new IOException("soffice could not write " + target + ": " + err);
                    File.Copy(output, target, true);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
