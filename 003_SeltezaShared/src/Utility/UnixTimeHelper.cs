using System;
using System.Globalization;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Various utility exntesions for working with DateTimes
    /// </summary>
    public static class UnixTimeHelper
    {
        static DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0);

        /// <summary>
        /// Parse the date using a fixed culture to avoid localization issues
        /// </summary>
        public static DateTime ParseDateTime(string source)
        {
            try
            {
                return DateTime.Parse(source, CultureInfo.CreateSpecificCulture("en-US"));
            }
            catch (FormatException ex)
            {
                throw new FormatException(String.Format("Error parsing date: {0}", source), ex);
            }
        }

        /// <summary>
        /// UNIX Time Stamp is the number of seconds since midnight on January 1 1970.
        /// This method converts the given DateTime to the equivalent UNIX time stamp.
        /// </summary>
        public static double ToUnixTime(DateTime value)
        {
            return Math.Floor((value - unixEpoch).TotalSeconds);
        }

        /// <summary>
        /// Given a UNIX timestamp, convert the value to the equivalent C#
        /// DateTime object representation.
        /// </summary>
        public static DateTime FromUnixTime(double seconds)
        {
            return unixEpoch.AddSeconds(seconds);
        }

        /// <summary>
        /// Return if the current day is Monday, Tuesday, Wednesday, Thursday, or Friday
        /// </summary>
        public static bool IsWeekday(this DateTime source)
        {
            if (source.DayOfWeek == DayOfWeek.Sunday)
            {
                return false;
            }

            if (source.DayOfWeek == DayOfWeek.Saturday)
            {
                return false;
            }

            return true;
        }
    }
}
