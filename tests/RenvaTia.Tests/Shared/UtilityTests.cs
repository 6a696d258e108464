using System;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class UtilityTests
    {
        [Fact]
        public void UnixTimeRoundTripsWholeSeconds()
        {
            var when = new DateTime(2020, 2, 29, 13, 45, 10, 700);
            double stamp = UnixTimeHelper.ToUnixTime(when);

            Assert.Equal(1582983910, stamp);
            Assert.Equal(when.AddMilliseconds(-700), UnixTimeHelper.FromUnixTime(stamp));
        }
    }
}
