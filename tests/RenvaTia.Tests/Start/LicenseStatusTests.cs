using System;
using System.Linq;
using RenvaTia.ApplicationCore.Licensing;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>
    /// The licence server's account status codes: each status the program knows answers to its own code text
    /// (the number it stands for), so no two statuses read the same code
    /// </summary>
    public class LicenseStatusTests
    {
        [Fact]
        public void EachAccountStatusHasItsOwnCode()
        {
            var coded = Enum.GetValues(typeof(CustomerAccountStatus)).Cast<CustomerAccountStatus>()
                .Where(x => !x.ToString().StartsWith("Reserved")).ToList();

            foreach (CustomerAccountStatus status in coded)
            {
                Assert.Equal(((int) status).ToString(), EnumDescriptions.GetApiValue(status));
            }

            Assert.Equal(coded.Count, coded.Select(x => EnumDescriptions.GetApiValue(x)).Distinct().Count());
            Assert.Equal("Your account has been disabled.", EnumDescriptions.GetDescription(CustomerAccountStatus.Disabled));
        }
    }
}
