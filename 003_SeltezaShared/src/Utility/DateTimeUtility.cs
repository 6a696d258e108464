using System;
using System.Globalization;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Date and time helpers
    /// </summary>
    public static class DateTimeUtility
    {
        static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Seconds since 1970-01-01 UTC of the given time
        /// </summary>
        public static double GetUnixTimestamp(DateTime dateTime) => (dateTime.ToUniversalTime() - epoch).TotalSeconds;

        /// <summary>
        /// The given UTC time as the user sees it, in the given time zone
        /// </summary>
        public static DateTime ToUserTime(this DateTime utcTime, TimeZoneInfo timeZone) =>
            TimeZoneInfo.ConvertTime(utcTime.Kind == DateTimeKind.Local ? utcTime : DateTime.SpecifyKind(utcTime, DateTimeKind.Utc), timeZone);

        /// <summary>
        /// The date and time written as in the US (month/day/year)
        /// </summary>
        public static DateTime ParseDate(string text) => DateTime.Parse(text, CultureInfo.GetCultureInfo("en-US"));
    }
}
