using System;
using System.Linq;
using System.Net;
using System.Reactive;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common;
using Selteza.Shared.Utility;
using Stubs.LicenseServer;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class TangoCertificateValidatorTests
    {
        // Job: before talking to the licence server the program checks the server's certificate; the licence server
        // (its stand-in on loopback) refuses, so the check never passes, and the attempt is timed in the call's steps
        [Fact]
        public void CertificateCheckAgainstTheRefusingLicenceServerNeverPasses()
        {
            using (LicenseServerStandIn server = new LicenseServerStandIn())
            {
                TangoCertificateValidator validator = new TangoCertificateValidator(new SystemClock());
                ServiceResult<Unit> steps = new ServiceResult<Unit>("Heartbeat result");

                Assert.Throws<WebException>(() => validator.SendRequest(steps, new Uri(server.BasePath + "tango/")));

                Assert.Equal(new[] { "/tango/" }, server.Requests.ToArray());
                Assert.Contains(steps.Entries, e => e.Key == "HeartbeatRateLimiter.Limit.Execution");
            }
        }
    }
}
