/*
 * Checks that both pickup-scheduling clients resolve from the application container and that their
 * pickup calls fail while the licence server environment gives them no token. The test swaps in a
 * freshly built container and puts the previous one back in finally, so tests that read the global
 * container later are unaffected. The licence server environment records every request path, which
 * lets the test prove that no warehouse endpoint was called.
 */
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Xunit;
using RenvaTia.Tests.Licensing;

namespace RenvaTia.Tests.DalvaVel
{
    public class PickupClientTests
    {
        // Job: the pickup screen resolves the UPS warehouse client (a UPS account) or the other carriers' one and schedules
        // through it; without the licence server's token both fail and the warehouse is asked nothing
        [Fact]
        public async Task PickupScreensClientsResolveAndNeedTheLicenceToken()
        {
            // Kept so the finally block can restore the global container even when an assertion
            // throws.
            ILifetimeScope previous = ApplicationContainer.GetContainer();

            try
            {
                using (LicenseServerEnvironment environment = new LicenseServerEnvironment())
                {
                    // Builds the container with no extra registrations, taking its registrations
                    // from the assembly that holds PlatformInfo.
                    ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));

                    using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
                    {
                        // Both clients come from the same lifetime scope and are used only through
                        // the interface they share.
                        foreach (IWarehouseCarrierRegistration client in new IWarehouseCarrierRegistration[] { scope.Resolve<UpsDalvaVelClient>(), scope.Resolve<DalvaVelClient>() })
                        {
                            Result2<Pickup> result = await client.SchedulePickupAsync(new SchedulePickupRequest(), "acct-1");
                            Assert.True(result.Failure);
                        }

                        // Every recorded request path is searched for the warehouse prefix, so
                        // even a failed call that reached the warehouse would break the test.
                        Assert.DoesNotContain(environment.Server.Requests, r => r.Contains("warehouse/"));
                    }
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }
    }
}
