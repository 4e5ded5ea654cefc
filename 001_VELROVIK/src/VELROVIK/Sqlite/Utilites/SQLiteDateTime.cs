/*
 * Converts between DateTime and SQLite's text form of CURRENT_TIMESTAMP ("yyyy-MM-dd HH:mm:ss",
 * UTC), which the history store writes as document_access. Local times go in as UTC text and
 * stored text comes back as local time, so comparisons and the history page agree with the clock.
 */
using System.Globalization;

namespace VELROVIK.Sqlite.Utilites
{
    public static class SQLiteDateTime
    {
        const string Format = "yyyy-MM-dd HH:mm:ss";

        public static string DateTimetoSqliteDateTime(DateTime dateTime)
        {
            return dateTime.ToUniversalTime().ToString(Format, CultureInfo.InvariantCulture);
        }

        public static DateTime SqliteDateTimeToDateTime(string text)
        {
            return DateTime.ParseExact(text.Trim(), Format, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal).ToLocalTime();
        }
    }
}
