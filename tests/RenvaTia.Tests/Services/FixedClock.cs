using System;
using Selteza.Shared.Utility;

namespace RenvaTia.Tests.Services
{
    /// <summary>A clock at the time it is set to, in UTC, for what the program hands a TimeProviderBase.</summary>
    internal sealed class FixedClock : TimeProviderBase
    {
        public DateTime UtcNow { get; set; }
        public DateTime LocalNow => UtcNow;
        public double UnixTimestamp => 0;
        public DateTime GetUtcNow() => UtcNow;
        public DateTime Today => UtcNow.Date;
        public TimeZoneInfo LocalTimeZone => TimeZoneInfo.Utc;
    }
}
