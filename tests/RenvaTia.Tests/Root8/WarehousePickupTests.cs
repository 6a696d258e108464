using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Stubs.LicenseServer;
using Xunit;

namespace RenvaTia.Tests.Root8
{
    public class WarehousePickupTests
    {
        // The licence server's warehouse token: no implementation stands in the program (its request is not shipped);
        // here it is refused, as the licence server stand-in refuses every call
        class RefusedToken : ITangoTokenAuthenticator
        {
            public Task<Result2<TokenResponse>> GetApiTokenForWarehouse() => Task.FromResult(Result2<TokenResponse>.FromError("refused"));
        }

        // Job: a pickup is scheduled through the warehouse, which first needs the licence server's token; refused it,
        // the pickup fails and the warehouse is asked nothing
        [Fact]
        public async Task PickupWithoutTheLicenceServersTokenFails()
        {
            string oldConfigFile = WebClientEnvironmentProvider.ConfigFile;
            string configFile = Path.GetTempFileName();
            ILifetimeScope previous = ApplicationContainer.GetContainer();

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
                    ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => b.RegisterInstance<ITangoTokenAuthenticator>(new RefusedToken()), typeof(PlatformInfo).Assembly));

                    using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
                    {
                        Result2<Pickup> result = await scope.Resolve<WarehouseCarrierBase>().SchedulePickupAsync(new SchedulePickupRequest(), "acct-1");

                        Assert.True(result.Failure);
                        Assert.DoesNotContain(server.Requests, r => r.Contains("warehouse/"));
                    }
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
                WebClientEnvironmentProvider.ConfigFile = oldConfigFile;
                File.Delete(configFile);
            }
        }
    }
}
