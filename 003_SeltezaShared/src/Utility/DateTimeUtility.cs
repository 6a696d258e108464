using System;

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
    }
}
