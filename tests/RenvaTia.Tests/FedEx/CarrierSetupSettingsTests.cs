using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>What a finished carrier setup records in the shipping settings (PostgreSQL on 127.0.0.1).</summary>
    public class CarrierSetupSettingsTests
    {
        // A set-up carrier is marked configured and activated once, keeping the others, and reads as configured
        [Fact]
        public void SetUpCarrierIsMarkedConfiguredOnce()
        {
            DataConnection2.GetDefault().CreateSchema();
            ShippingSettingsEntity settings = NewShippingSettings();
            settings.ConfiguredTypes = new[] { ShipmentTypeCode.Other };
            ShippingSettingsManager.Save(settings);

            ShipmentTypeManager2.MarkAsConfigured(ShipmentTypeCode.FedEx);
            ShipmentTypeManager2.MarkAsConfigured(ShipmentTypeCode.FedEx);
            ShippingSettingsManager.MarkAsActivated(ShipmentTypeCode.FedEx);

            Assert.True(ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.FedEx));
            ShippingSettingsEntity saved = ShippingSettingsManager.Fetch();
            Assert.Equal(new[] { ShipmentTypeCode.Other, ShipmentTypeCode.FedEx }, saved.ConfiguredTypes.ToArray());
            Assert.Equal(new[] { ShipmentTypeCode.FedEx }, saved.ActivatedTypes.ToArray());
            Assert.Equal(saved.InternalConfigured, ShippingSettingsManager.GetTelemetryProperties()["Shipping.ConfiguredTypes"]);
        }
    }
}
