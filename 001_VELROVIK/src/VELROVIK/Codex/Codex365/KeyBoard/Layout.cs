/*
 * The program's own keyboard layout: while IsActive is set, the search boxes and the selection
 * picker replace each typed character with U[character]. U maps every char (65536 entries); a
 * character that the chosen layout does not move maps to itself, and with no layout set (or after
 * IsActive is turned off) U is the identity. The Set... methods rebuild U for a layout from the keys of a US keyboard:
 * SetEnglish gives Latin letters (Georgian and Russian letters typed on another system layout go
 * back to the key they sit on), SetGeorgianLat the Georgian phonetic (QWERTY) layout, SetGeorgianRus
 * Georgian letters on the Russian key places, SetRussian the Russian JCUKEN layout.
 */
namespace VELROVIK.Codex.Codex365.KeyBoard
{
    public static class Layout
    {
        private static bool _isActive;

        /// <summary>
        /// Turning the layout off makes U the identity again (the selection picker applies U
        /// without asking IsActive).
        /// </summary>
        public static bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                if (!value) Reset();
            }
        }

        public static readonly char[] U = new char[65536];

        // US keys, and what the three layouts put on them (same positions).
        private const string Keys = "abcdefghijklmnopqrstuvwxyzWRTSJZC";
        private const string GeorgianLat = "აბცდეფგჰიჯკლმნოპქრსტუვწხყზჭღთშჟძჩ";

        private const string RusKeys = "qwertyuiop[]asdfghjkl;'zxcvbnm,.QWERTYUIOP{}ASDFGHJKL:\"ZXCVBNM<>`~";
        private const string Russian = "йцукенгшщзхъфывапролджэячсмитьбюЙЦУКЕНГШЩЗХЪФЫВАПРОЛДЖЭЯЧСМИТЬБЮёЁ";

        private const string GeoRusKeys = "qwertyuiop[]asdfghjkl;'zxcvbnm,.W";
        private const string GeorgianRus = "ღცუკენგშჭზხჯფთვაპროლდჟძჰჩსმიტყბქწ";

        static Layout()
        {
            Reset();
        }

        private static void Reset()
        {
            for (int i = 0; i < U.Length; i++) U[i] = (char)i;
        }

        private static void Map(string from, string to)
        {
            for (int i = 0; i < from.Length; i++) U[from[i]] = to[i];
        }

        public static void SetEnglish()
        {
            Reset();
            Map(GeorgianLat, Keys);
            Map(Russian, RusKeys);
        }

        public static void SetGeorgianLat()
        {
            Reset();
            Map(Keys, GeorgianLat);
        }

        public static void SetGeorgianRus()
        {
            Reset();
            Map(GeoRusKeys, GeorgianRus);
        }

        public static void SetRussian()
        {
            Reset();
            Map(RusKeys, Russian);
        }
    }
}
