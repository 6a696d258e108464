using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Insurance
{
    /// <summary>A package's insurance choice over its entity fields, the provider from the shipping settings (PostgreSQL on 127.0.0.1).</summary>
    public class PackageInsuranceTests
    {
        // Job: the choice is kept in the package's fields and the provider is the one the settings give the shipment's carrier
        [Fact]
        public void InsuranceChoiceIsKeptInThePackageAndTheProviderComesFromTheCarriersSetting()
        {
            DataConnection2.GetDefault().CreateSchema();
            ShippingSettingsEntity settings = NewShippingSettings();

            settings.FedExInsuranceProvider = (int) InsuranceProvider.Carrier;
            ShippingSettingsManager.Save(settings);

            var shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.FedEx };
            var package = new FedExPackageEntity();
            var insurance = new PackageInsurance(shipment, package, package, package);
            insurance.Insured = true;
            insurance.InsuranceValue = 120.5m;
            insurance.InsurancePennyOne = true;

            Assert.True(package.Insurance);
            Assert.Equal(120.5m, package.InsuranceValue);
            Assert.True(package.InsurancePennyOne);
            Assert.Equal(InsuranceProvider.Carrier, insurance.InsuranceProvider);

            // a carrier the settings name no provider for is insured by the program; without a penny-one entity there is no choice
            shipment.ShipmentTypeCode = ShipmentTypeCode.Other;
            var noPennyOne = new PackageInsurance(shipment, package, package, null);
            noPennyOne.InsurancePennyOne = false;
            Assert.Null(noPennyOne.InsurancePennyOne);
            Assert.True(package.InsurancePennyOne);
            Assert.Equal(InsuranceProvider.RenvaTia, noPennyOne.InsuranceProvider);
        }
    }
}
