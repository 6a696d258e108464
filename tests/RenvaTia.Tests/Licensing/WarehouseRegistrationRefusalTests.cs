using System.Threading.Tasks;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Settings.Warehouse;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class WarehouseRegistrationRefusalTests
    {
        // Job: registering a store as this database's warehouse needs the licence's warehouse (hub) access; with no
        // licence loaded it is refused before the warehouse service is asked anything
        [Fact]
        public async Task RegisteringWithoutHubAccessIsRefused()
        {
            WarehouseRegistration registration = new WarehouseRegistration(new LicenseValidator2(null, null, null, null, null), null,
                new WarehouseSettings(null, null, null, null));

            OperationResult result = await registration.RegisterStore(new StoreEntity { City = "Austin" });

            Assert.True(result.Failure);
            Assert.Contains("Hub access", result.Message);
        }
    }
}
