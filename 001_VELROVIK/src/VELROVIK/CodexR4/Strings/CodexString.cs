/*
 * String helpers of the search pages. CheckNumStr validates the text of a document-number box:
 * a comma-separated list of whole numbers and ascending "from-to" ranges, such as "12-15,20".
 * It is the same check the number edit box runs privately on pasted text.
 */
using System;
using System.Text.RegularExpressions;

namespace VELROVIK.CodexR4.Strings
{
    public static partial class CodexString
    {
        /// <summary>
        /// True when every comma-separated part is a number or a range "a-b" with a &lt;= b.
        /// "12-15,20" passes; "15-12", "1-2-3" and "a" fail.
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
