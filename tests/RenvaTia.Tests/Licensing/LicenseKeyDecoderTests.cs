using System.Reflection;
using RenvaTia.ApplicationCore.Licensing.Decoding;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class LicenseKeyDecoderTests
    {
        static object TryDecode(string key) =>
            typeof(LicenseKeyPatterns).Assembly.GetType("RenvaTia.ApplicationCore.Licensing.Decoding.LicenseKeyDecoder")
                .GetMethod("TryDecode", BindingFlags.Public | BindingFlags.Static)
                .Invoke(null, new object[] { key, "" });

        // Job: a licence key the user enters is decoded before the program trusts it; the key layout is not shipped,
        // so a key in the right form is refused (no record)
        [Fact]
        public void EnteredLicenceKeyIsRefused()
        {
            Assert.Null(TryDecode("ABCDE-abcde-12345-fghij"));
        }
    }
}
