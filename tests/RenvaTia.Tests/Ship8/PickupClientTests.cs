using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Stubs.LicenseServer;
using Xunit;

namespace RenvaTia.Tests.Ship8
{
    public class PickupClientTests
    {
        // The licence server's warehouse token has no implementation in the program; the stand-in refuses every call
        class RefusedToken : ITangoTokenAuthenticator
        {
            public Task<Result2<TokenResponse>> GetApiTokenForWarehouse() => Task.FromResult(Result2<TokenResponse>.FromError("refused"));
        }

        // Job: the pickup screen resolves the UPS warehouse client (a UPS account) or the other carriers' one and schedules
        // through it; without the licence server's token both fail and the warehouse is asked nothing
        [Fact]
        public async Task PickupScreensClientsResolveAndNeedTheLicenceToken()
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
                        foreach (IWarehouseCarrierRegistration client in new IWarehouseCarrierRegistration[] { scope.Resolve<UpsDalvaVelClient>(), scope.Resolve<DalvaVelClient>() })
                        {
                            Result2<Pickup> result = await client.SchedulePickupAsync(new SchedulePickupRequest(), "acct-1");
                            Assert.True(result.Failure);
                        }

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
