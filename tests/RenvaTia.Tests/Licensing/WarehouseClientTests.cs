using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RestSharp;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class WarehouseClientTests
    {
        // Job: a warehouse API call (the program's client, as its container builds it) first asks the licence server for
        // the warehouse token; refused there, the call fails with an error result and nothing is sent to the warehouse
        [Fact]
        public async Task WarehouseCallWithoutTokenFails()
        {
            using (LicenseServerEnvironment environment = new LicenseServerEnvironment())
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
            {
                Result2<IRestResponse> result = await container.Resolve<WarehouseApiClient>().ExecuteRequest(new RestRequest("orders"),
                    new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "orders"));

                Assert.True(result.Failure);
                Assert.Contains(environment.Server.Requests, r => r.StartsWith("/tango/"));
                Assert.DoesNotContain(environment.Server.Requests, r => r.Contains("warehouse/"));
            }
        }
    }
}
