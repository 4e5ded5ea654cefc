/*
 * Plain stand-in for StandardLibrary.CodexWord.CodexWordPIA, the viewer's export to MS Word through
 * Word COM (not to be had here). GenerateOpenDocument_V365 writes the DOCX the same way as the
 * viewer's Save (the NorvoZo text control, LibreOffice) and puts the title and the status line in
 * front of the text as the first two paragraphs.
 */
using System.IO.Compression;
using System.Security;
using System.Text;
using NorvoZo;

namespace StandardLibrary.CodexWord
{
    public static partial class CodexWordPIA
    {
        /// <summary>Converts rtfIn to docxOut with the two lines on top; 0 when it is written, -1 otherwise.</summary>
        public static int GenerateOpenDocument_V365(string rtfIn, string docxOut, string title, string statusLine)
        {
            try
            {
                using (var box = new ObteZo())
                {
                    box.Load(rtfIn, StreamType.RichTextFormat);
                    box.Save(docxOut, StreamType.WordprocessingML);
                }
                // The package is written anew: Mono's update mode keeps the entries' data-descriptor
                // flags but not the descriptors, which strict ZIP readers refuse
                var parts = new List<KeyValuePair<string, byte[]>>();
                using (var zip = ZipFile.OpenRead(docxOut))
                    foreach (var entry in zip.Entries)
                        using (var s = entry.Open())
                        using (var m = new MemoryStream())
                        {
                            s.CopyTo(m);
                            parts.Add(new KeyValuePair<string, byte[]>(entry.FullName, m.ToArray()));
                        }
                File.Delete(docxOut);
                using (var zip = ZipFile.Open(docxOut, ZipArchiveMode.Create))
                    foreach (var part in parts)
                    {
                        var data = part.Value;
                        if (part.Key == "word/document.xml")
                        {
                            string xml = Encoding.UTF8.GetString(data);
                            int body = xml.IndexOf('>', xml.IndexOf("<w:body")) + 1;
                            data = Encoding.UTF8.GetBytes(xml.Insert(body, Paragraph(title, true) + Paragraph(statusLine, false)));
                        }
                        using (var w = zip.CreateEntry(part.Key).Open()) w.Write(data, 0, data.Length);
                    }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static string Paragraph(string text, bool bold) =>
            "<w:p><w:r>" + (bold ? "<w:rPr><w:b/></w:rPr>" : "") + "<w:t xml:space=\"preserve\">" + SecurityElement.Escape(text ?? "") + "</w:t></w:r></w:p>";
    }
}
