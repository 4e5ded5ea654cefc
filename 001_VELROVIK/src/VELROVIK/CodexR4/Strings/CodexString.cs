/*
 * Converts Georgian text between Unicode (U+10D0 to U+10F0) and the legacy form of the older,
 * non-Unicode documents, where each Georgian letter is stored as the Latin character of its key on
 * the Georgian keyboard and shown through a Georgian font (for example "GEO ABC"): ა is 'a', თ is
 * 'T', შ is 'S'. Other characters pass unchanged.
 */
using System.Text.RegularExpressions;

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

        /// <summary>Unicode Georgian to legacy text.</summary>
        public static string GeoUnitoGeo8(string text)
        {
            var chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                if (chars[i] >= 0x10D0 && chars[i] < 0x10D0 + Keys.Length) chars[i] = Keys[chars[i] - 0x10D0];
            return new string(chars);
        }

        /// <summary>
        /// Checks a document-number text: a comma-separated list of whole numbers and ascending
        /// "from-to" ranges. "12-15,20" passes; "15-12", "1-2-3" and "a" fail. The number edit box
        /// runs the same check privately on pasted text.
        /// </summary>
        public static bool CheckNumStr(string Str)
        {
            Regex CommaChecker = new Regex(",");
            string[] CommaList = CommaChecker.Split(Str);
            bool IsComma = false;
            Regex DashChecker = new Regex("-");

            foreach (string strChild in CommaList)
            {
                string[] DashList = DashChecker.Split(strChild);
                if (DashList.Length > 2)
                {
                    IsComma = false;
                    break;
                }
                if (DashList.Length == 2)
                {
                    int _start_num;
                    int _end_num;

                    try
                    {
                        _start_num = int.Parse(DashList[0].Trim());
                        _end_num = int.Parse(DashList[1].Trim());
                    }
                    catch (FormatException)
                    {
                        IsComma = false;
                        break;
                    }
                    catch (OverflowException)
                    {
                        IsComma = false;
                        break;
                    }

                    if (_start_num > _end_num)
                    {
                        IsComma = false;
                        break;
                    }
                    IsComma = true;
                }
                else
                {
                    try
                    {
                        int.Parse(DashList[0].Trim());
                    }
                    catch (FormatException)
                    {
                        IsComma = false;
                        break;
                    }
                    catch (OverflowException)
                    {
                        IsComma = false;
                        break;
                    }

                    IsComma = true;
                }
            }

            return IsComma;
        }
    }
}
