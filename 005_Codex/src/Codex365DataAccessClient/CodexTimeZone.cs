using System;

namespace Codex365DataAccessClient
{
    /// <summary>
    /// Moves times between the server clock and the local clock. The server is taken to be eight
    /// hours behind UTC, and the local offset is read for the current moment.
    /// </summary>
    internal static class CodexTimeZone
    {
        // converts a date that comes from the pacific timezone
        public static DateTime? CorrectFromPGPacificConverted(DateTime? dateTime, TimeSpan timeSpan)
        {
            if (dateTime == null)
                return dateTime;

            //
            // get the timezone difference; how far is the local timezone ahead of the UTC timezone
            //
            TimeZoneInfo tzfrom = TimeZoneInfo.Local;
            var d = DateTime.Now ;
            // The offset is for now, not for the date being converted, so a date across a
            // daylight-saving change is off by an hour.
            TimeSpan localutcdiskdifference = tzfrom.GetUtcOffset(d);

            // convert the hour difference from the server timespan to the local
            TimeSpan serverconmverdifference = TimeSpan.FromHours(8) + localutcdiskdifference;

            // Example: local offset +2h gives 8h + 2h = 10h, so 14:00 becomes 04:00.
            var t = dateTime.Value.Subtract(serverconmverdifference);

            return t;
        }

        // converts a date to the pacific timezone
        public static DateTime? CorrectToPGPacificConverted(DateTime? dateTime, TimeSpan timeSpan)
        {
            if (dateTime == null)
                return dateTime;

            //
            // get the timezone difference; how far is the local timezone ahead of the UTC timezone
            //
            var tz = TimeZone.CurrentTimeZone;
            var d = DateTime.Now;
            TimeSpan localutcdiskdifference = tz.GetUtcOffset(d);

            // convert the hour difference from the server timespan to the local
            TimeSpan serverconmverdifference = TimeSpan.FromHours(8) + localutcdiskdifference;

            // Inverse of the method above: with local offset +2h, 04:00 becomes 14:00.
            var t = dateTime.Value.Add(serverconmverdifference);
            return t;
        }

    }
}
