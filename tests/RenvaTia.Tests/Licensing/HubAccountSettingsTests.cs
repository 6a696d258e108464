/*
 * Checks how DalvaVelAccountApplier merges the hub's account id and API key into the local
 * shipping settings. SettingsInMemory holds the one settings row and counts saves. Each theory row
 * sets a local account and key, applies the same hub configuration (ACC1 with KEY-NEW), then
 * checks the row's values and how many saves were made.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.Customer;
using RenvaTia.Warehouse.Configuration.DTO;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class HubAccountSettingsTests
    {
        // Keeps one settings row in memory in place of the database
        class SettingsInMemory : ShippingSettingsManager2
        {
            /// <summary>
            /// SaveSettings replaces this row, so the assertions read whatever the applier last
            /// saved, or the original row if nothing was saved.
            /// </summary>
            public ShippingSettingsEntity Row = new ShippingSettingsEntity(true);
            /// <summary>
            /// Counting SaveSettings calls lets the theory rows where nothing should change assert
            /// that no write happened at all.
            /// </summary>
            public int Saves;
            public ShippingSettingsEntity LoadSettings() => Row;
            public IShippingSettingsEntity LoadSettingsEntity() => Row;
            public void SaveSettings(ShippingSettingsEntity shippingSettings) { Row = shippingSettings; Saves++; }
            /// <summary>
            /// Resetting and carrier toggling do nothing here, so only loads and saves can change
            /// the row.
            /// </summary>
            public void ResetSettings() { }
            public void EnableCarrier(ShipmentTypeCode defaultTypeCode) { }
            public void DisableCarrier(ShipmentTypeCode shipmentType) { }
            public void ToggleCarrier(ShipmentTypeCode shipmentTypeCode) { }
        }

        // Hub configuration: the hub's DalvaVel account fills empty local settings, refreshes the key of the same
        // account, and leaves another account (or a local key without account) alone
        [Theory]
        [InlineData(null, null, "ACC1", "KEY-NEW", 1)]
        [InlineData("acc1", "KEY-OLD", "acc1", "KEY-NEW", 1)]
        [InlineData("ACC2", "KEY-OLD", "ACC2", "KEY-OLD", 0)]
        [InlineData(null, "KEY-OLD", null, "KEY-OLD", 0)]
        public void HubAccountIsAppliedToShippingSettings(string localAccount, string localKey, string expectedAccount, string expectedKey, int saves)
        {
            SettingsInMemory settings = new SettingsInMemory();
            settings.Row.DalvaVelAccountID = localAccount;
            settings.Row.DalvaVelApiKey = localKey;

            new DalvaVelAccountApplier(settings).ApplyHubConfiguration(new HubConfiguration { DalvaVelAccountID = "ACC1", DalvaVelApiKey = "KEY-NEW" });

            Assert.Equal(expectedAccount, settings.Row.DalvaVelAccountID);
            Assert.Equal(expectedKey, settings.Row.DalvaVelApiKey);
            Assert.Equal(saves, settings.Saves);
        }
    }
}
