/*
 * Converts Georgian text between Unicode (U+10D0 to U+10F0) and the legacy form of the older,
 * non-Unicode documents, where each Georgian letter is stored as the Latin character of its key on
 * the Georgian keyboard and shown through a Georgian font (for example "GEO ABC"): ა is 'a', თ is
 * 'T', შ is 'S'. Other characters pass unchanged. Also the check of a list of document numbers.
 */
namespace VELROVIK.CodexR4.Strings
{
    public static class CodexString
    {
        /// <summary>The legacy key of each Georgian letter, in Unicode order from ა (U+10D0) to ჰ (U+10F0).</summary>
        private const string Keys = "abgdevzTiklmnopJrstufqRySCcZwWxjh";

        /// <summary>Legacy text to Unicode Georgian.</summary>
        public static string converttoGuni(string text)
        {
            var chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                int k = Keys.IndexOf(chars[i]);
                if (k >= 0) chars[i] = (char)(0x10D0 + k);
            }
            return new string(chars);
        }

        /// <summary>
        /// Checks a list of document numbers as the find pages take it: numbers and ranges "a-b"
        /// (a not above b) separated by commas, for example "12, 15-20". The number box of 006
        /// (CodexWinUIEditBox) checks pasted text the same way.
        /// </summary>
        public static bool CheckNumStr(string Str)
        {
            foreach (var part in Str.Split(','))
            {
                var range = part.Split('-');
                if (range.Length > 2 || !int.TryParse(range[0].Trim(), out int first))
                    return false;
                if (range.Length == 2 && (!int.TryParse(range[1].Trim(), out int last) || first > last))
                    return false;
            }
            return true;
        }

        /// <summary>Unicode Georgian to legacy text.</summary>
        public static string GeoUnitoGeo8(string text)
        {
            var chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                if (chars[i] >= 0x10D0 && chars[i] < 0x10D0 + Keys.Length) chars[i] = Keys[chars[i] - 0x10D0];
            return new string(chars);
        }
    }
}
