/*
 * Plain stand-in for Word's document comparison (CodexWordPIA.CompareTwoDocumentScriptV2 drives
 * Word's Compare through COM, not to be had here). It compares the two documents' texts paragraph
 * by paragraph (longest common subsequence) and writes the result document: removed paragraphs
 * struck through in red, added ones underlined in blue, the footer line last. The Word view options
 * (granularity, where changes show, source documents, revision panel, mode) have no counterpart.
 */
using System.Text;
using NorvoZo;

namespace StandardLibrary.CodexWord
{
    public static partial class CodexWordPIA
    {
        /// <summary>0 when the comparison document is written, -1 otherwise.</summary>
        public static int CompareTwoDocumentScriptV2(string originalFile, string revisedFile, string resultFile, string footer,
            string originalAuthor, string revisedAuthor, int granularity, int showChangesIn, int sourceDocuments, int revisionPanel, int mode)
        {
            try
            {
                string[] a = Paragraphs(originalFile), b = Paragraphs(revisedFile);
                var lcs = new int[a.Length + 1, b.Length + 1];
                for (int i = a.Length - 1; i >= 0; i--)
                    for (int j = b.Length - 1; j >= 0; j--)
                        lcs[i, j] = a[i] == b[j] ? lcs[i + 1, j + 1] + 1 : Math.Max(lcs[i + 1, j], lcs[i, j + 1]);

                var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Sylfaen;}}{\colortbl;\red192\green0\blue0;\red0\green0\blue192;}");
                int x = 0, y = 0;
                while (x < a.Length || y < b.Length)
                {
                    if (x < a.Length && y < b.Length && a[x] == b[y]) { rtf.Append(Rtf(a[x], "")); x++; y++; }
                    else if (y < b.Length && (x == a.Length || lcs[x, y + 1] >= lcs[x + 1, y])) { rtf.Append(Rtf(b[y], @"\cf2\ul ")); y++; }
                    else { rtf.Append(Rtf(a[x], @"\cf1\strike ")); x++; }
                }
                rtf.Append(Rtf(footer ?? "", @"\i ")).Append('}');

                string rtfFile = Path.ChangeExtension(resultFile, ".compare.rtf");
                File.WriteAllText(rtfFile, rtf.ToString(), Encoding.ASCII);
                using (var box = new ObteZo())
                {
                    box.Load(rtfFile, StreamType.RichTextFormat);
                    box.Save(resultFile, Path.GetExtension(resultFile).ToLowerInvariant() == ".docx" ? StreamType.WordprocessingML : StreamType.RichTextFormat);
                }
                File.Delete(rtfFile);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static string[] Paragraphs(string file)
        {
            if (Path.GetExtension(file).ToLowerInvariant() == ".docx")
            {
                using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
                using (var stream = zip.GetEntry("word/document.xml").Open())
                {
                    System.Xml.Linq.XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                    return System.Xml.Linq.XDocument.Load(stream).Descendants(w + "p")
                        .Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))).ToArray();
                }
            }
            using (var box = new ObteZo())
            {
                box.Load(file, StreamType.RichTextFormat);
                return box.Text.Replace("\r", "").Split('\n');
            }
        }

        private static string Rtf(string text, string format)
        {
            var s = new StringBuilder(@"{\pard " + format);
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') s.Append('\\').Append(c);
                else if (c > 127) s.Append(@"\u").Append((int)(short)c).Append('?');
                else s.Append(c);
            }
            return s.Append(@"\par}").ToString();
        }
    }
}
