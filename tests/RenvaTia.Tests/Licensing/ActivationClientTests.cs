using System.Linq;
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
            // the chosen environment as the program's options save it (the provider reads its file once a process)
            WebClientEnvironmentProvider environments = new WebClientEnvironmentProvider(new TangoCertificateValidator(new SystemClock()));
            WebClientEnvironment previous = environments.Get();
            WebClientEnvironment custom = environments.GetAvailableEnvironments().Last();
            string previousUrl = custom.ActivationUrl;

            using (LicenseServerStandIn server = new LicenseServerStandIn())
            {
                try
                {
                    custom.ActivationUrl = server.BasePath + "activation/";
                    environments.Save(custom);

                    bool licenseMade = false;
                    ActivationClient client = new ActivationClient(environments, key => { licenseMade = true; return null; });

                    Assert.Throws<RenvaTiaLicenseException>(() => client.RequestActivation("someone@example.com", "password"));

                    Assert.False(licenseMade);
                    Assert.Equal(new[] { "/activation/" }, server.Requests.ToArray());
                }
                finally
                {
                    custom.ActivationUrl = previousUrl;
                    environments.Save(previous);
                }
            }
        }
    }
}
