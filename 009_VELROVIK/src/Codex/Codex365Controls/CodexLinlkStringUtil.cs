/*
 * Tidies a link caption before the link list measures and draws it: line breaks and runs of
 * blanks become one space, no blank stays before , . ; : ) or after (, one space follows a comma
 * or semicolon that runs into the next word, and the ends are trimmed.
 */
using System.Text.RegularExpressions;

namespace VELROVIK.Codex.Codex365Controls
{
    public static class CodexLinlkStringUtil
    {
        public static string FixGramar(string caption)
        {
            if (string.IsNullOrEmpty(caption)) return "";
            string s = Regex.Replace(caption, @"\s+", " ");
            s = Regex.Replace(s, @" ([,.;:)])", "$1");
            s = Regex.Replace(s, @"\( ", "(");
            s = Regex.Replace(s, @"([,;])(?=\S)", "$1 ");
            return s.Trim();
        }
    }
}
