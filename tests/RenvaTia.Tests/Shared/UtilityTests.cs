/*
 * Checks three helpers: Unix time conversion, keypad short keys and enum lookup by description.
 */
using System;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Insurance;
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

            // The 700 milliseconds are dropped because the stamp holds whole seconds, so the round
            // trip gives back 13:45:10.000.
            Assert.Equal(1582983910, stamp);
            Assert.Equal(when.AddMilliseconds(-700), UnixTimeHelper.FromUnixTime(stamp));
        }

        [Fact]
        public void KeypadCodeKeepsZeros()
        {
            // The letter becomes its keypad digit, while the zero and the space pass through
            // unchanged.
            Assert.Equal("10 2", KeypadCode.GetShortKey("10 A"));
            Assert.Equal("90210-0001", KeypadCode.GetShortKey("90210-0001"));
        }

        // A value is found by its description, not by its name
        [Fact]
        public void EnumValueIsParsedFromItsDescriptionOnly()
        {
            // InsuranceProvider.Invalid carries the description "None", and its name alone doesn't
            // match, leaving found null.
            Assert.True(EnumDescriptions.TryParseDescription("None", out InsuranceProvider? found));
            Assert.Equal(InsuranceProvider.Invalid, found);

            Assert.False(EnumDescriptions.TryParseDescription("Invalid", out found));
            Assert.Null(found);
        }
    }
}
