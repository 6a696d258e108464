using System.Threading.Tasks;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common;
using RestSharp;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class WarehouseClientTests
    {
        // The licence server refuses the token the warehouse API needs (as its stand-in refuses every call)
        class RefusedToken : ITangoTokenAuthenticator
        {
            public int Asked;

            public Task<Result2<TokenResponse>> GetApiTokenForWarehouse()
            {
                Asked++;
                return Task.FromResult(Result2<TokenResponse>.FromError("refused"));
            }
        }

        // Job: a warehouse API call first gets a token from the licence server; refused there, the call fails with
        // an error result and nothing is sent to the warehouse
        [Fact]
        public async Task WarehouseCallWithoutTokenFails()
        {
            using (LicenseServerEnvironment environment = new LicenseServerEnvironment())
            {
                RefusedToken tokens = new RefusedToken();
                WarehouseClient client = new WarehouseClient(tokens, null,
                    new WebClientEnvironmentProvider(new TangoCertificateValidator(new SystemClock())));

                Result2<IRestResponse> result = await client.ExecuteRequest(new RestRequest("orders"),
                    new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "orders"));

                Assert.True(result.Failure);
                Assert.Equal(1, tokens.Asked);
                Assert.Empty(environment.Server.Requests);
            }
        }
    }
}
