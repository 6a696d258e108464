/*
 * Calls the generated DalvaVel API client classes directly against a local DalvaVelServiceStandIn,
 * one instance per test. The tests check the HTTP status carried by ApiException for connecting
 * and disconnecting carrier accounts, for deactivating and reactivating marketplace and
 * order-source accounts, and for the api-key argument.
 */
using System;
using System.Threading.Tasks;
using DalvaVel.ApiClient.Api;
using DalvaVel.ApiClient.Client;
using DalvaVel.ApiClient.Model;
using Stubs.DalvaVelService;
using Xunit;

namespace RenvaTia.Tests.DalvaVel
{
    public class DalvaVelClientTests : IDisposable
    {
        private readonly DalvaVelServiceStandIn service = new DalvaVelServiceStandIn();

        /// <summary>
        /// A new Configuration points each API object at this test's service.
        /// </summary>
        private Configuration Settings() => new Configuration { BasePath = service.BasePath };

        public void Dispose() => service.Dispose();

        [Fact]
        public async Task CarrierAccount_ConnectsAndDisconnectsOnce()
        {
            var api = new CarrierAccountsApi(Settings());

            var connected = await api.FirstMileAccountCarrierConnectAccountAsync(new FirstMileAccountInformationDTO(), "key");
            Assert.False(string.IsNullOrEmpty(connected.CarrierId));

            await api.FirstMileAccountCarrierDisconnectAccountAsync(connected.CarrierId, "key");
            // A second disconnect of the same carrier id gets 404, because the first one removed
            // it.
            var again = await Assert.ThrowsAsync<ApiException>(() => api.FirstMileAccountCarrierDisconnectAccountAsync(connected.CarrierId, "key"));
            Assert.Equal(404, again.ErrorCode);
        }

        [Fact]
        public async Task MarketplaceAccount_TestFailsWhileDeactivated()
        {
            var api = new MarketplaceAccountsApi(Settings());
            Guid? store = Guid.NewGuid();

            await api.BrightpearlAccountTestAsync(store, "key");
            await api.BrightpearlAccountDeactivateAsync(store, "key");
            var failed = await Assert.ThrowsAsync<ApiException>(() => api.BrightpearlAccountTestAsync(store, "key"));
            // While the account is deactivated, Test returns 409. After reactivation the same call
            // succeeds again.
            Assert.Equal(409, failed.ErrorCode);

            await api.BrightpearlAccountReactivateAsync(store, "key");
            await api.BrightpearlAccountTestAsync(store, "key");
        }

        [Fact]
        public async Task OrderSourceAccount_ConnectsAndDeactivates()
        {
            var api = new OrderSourceAccountsApi(Settings());

            Assert.NotNull(await api.MagentoAccountConnectAsync(new MagentoAccountInformationRequest(), "key", null));
            Guid? source = Guid.NewGuid();
            api.MagentoAccountTest(source, "key");
            await api.MagentoAccountDeactivateAsync(source, "key", null);
            // This uses the synchronous Test call. Once the account is deactivated it throws
            // ApiException with 409.
            Assert.Equal(409, Assert.Throws<ApiException>(() => api.MagentoAccountTest(source, "key")).ErrorCode);
        }

        [Fact]
        public async Task ApiKey_RequiredArgumentAndConfiguredKeyWins()
        {
            var settings = Settings();
            var api = new CarrierAccountsApi(settings);

            // With a null key argument and no key configured, the request is rejected with 400.
            var missing = await Assert.ThrowsAsync<ApiException>(() => api.UPSAccountCarrierGetSettingsAsync("se-1", null));
            Assert.Equal(400, missing.ErrorCode);

            // The key is set on the same Configuration the API was built with. The next call sends
            // "configured" rather than the "argument" it was passed.
            settings.ApiKey["api-key"] = "configured";
            await api.GlobegisticsAccountCarrierConnectAccountAsync(new GlobegisticsAccountInformationDTO(), "argument");
            Assert.Equal("configured", service.LastApiKey);
        }
    }
}
