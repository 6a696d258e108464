using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Source of the current time (RenvaTia.Common.SystemClock is the real one)
    /// </summary>
    public interface TimeProviderBase
    {
        DateTime LocalNow { get; }

        DateTime UtcNow { get; }

        double UnixTimestamp { get; }

        DateTime GetUtcNow();

        DateTime Today { get; }

        TimeZoneInfo LocalTimeZone { get; }
    }
}
