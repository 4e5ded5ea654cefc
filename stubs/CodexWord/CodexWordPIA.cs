/*
 * Plain stand-in for StandardLibrary.CodexWord.CodexWordPIA, the viewer's export to MS Word through
 * Word COM (not to be had here). GenerateOpenDocument_V365 writes the DOCX the same way as the
 * viewer's Save (the NorvoZo text control, LibreOffice) and puts the title and the status line in
 * front of the text as the first two paragraphs.
 */
using System.IO.Compression;
using System.Security;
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
                using (var zip = ZipFile.Open(docxOut, ZipArchiveMode.Update))
                {
                    var entry = zip.GetEntry("word/document.xml");
                    string xml;
                    using (var r = new StreamReader(entry.Open())) xml = r.ReadToEnd();
                    int body = xml.IndexOf('>', xml.IndexOf("<w:body")) + 1;
                    xml = xml.Insert(body, Paragraph(title, true) + Paragraph(statusLine, false));
                    entry.Delete();
                    using (var w = new StreamWriter(zip.CreateEntry("word/document.xml").Open())) w.Write(xml);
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
