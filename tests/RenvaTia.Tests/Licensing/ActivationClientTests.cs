using System.IO;
using System.Linq;
using System.Xml.Linq;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.Common;
using Stubs.LicenseServer;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class ActivationClientTests
    {
        // Job: activating an account asks the activation service of the chosen environment; the service (its stand-in
        // on loopback) refuses, so no licence is made and the refusal comes back as a licence error
        [Fact]
        public void ActivationIsRefusedByTheActivationService()
        {
            string oldConfigFile = WebClientEnvironmentProvider.ConfigFile;
            string configFile = Path.GetTempFileName();

            try
            {
                using (LicenseServerStandIn server = new LicenseServerStandIn())
                {
                    new XElement("WebClientEnvironment",
                        new XElement("Selected", "Custom"),
                        new XElement("TangoUrl", server.BasePath + "tango/"),
                        new XElement("WarehouseUrl", server.BasePath + "warehouse/"),
                        new XElement("ActivationUrl", server.BasePath + "activation/")).Save(configFile);
                    WebClientEnvironmentProvider.ConfigFile = configFile;

                    bool licenseMade = false;
                    ActivationClient client = new ActivationClient(
                        new WebClientEnvironmentProvider(new TangoCertificateValidator(new SystemClock())),
                        key => { licenseMade = true; return null; });

                    Assert.Throws<RenvaTiaLicenseException>(() => client.RequestActivation("someone@example.com", "password"));

                    Assert.False(licenseMade);
                    Assert.Equal(new[] { "/activation/" }, server.Requests.ToArray());
                }
            }
            finally
            {
                WebClientEnvironmentProvider.ConfigFile = oldConfigFile;
                File.Delete(configFile);
            }
        }
    }
}
