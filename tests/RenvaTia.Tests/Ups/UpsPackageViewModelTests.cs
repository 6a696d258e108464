using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Insurance;
using Xunit;

namespace RenvaTia.Tests.Ups
{
    /// <summary>The UPS packages as the package editor shows and checks them.</summary>
    public class UpsPackageViewModelTests
    {
        static ShipmentEntity Shipment(int packages)
        {
            var shipment = new ShipmentEntity { Ups = new UpsShipmentEntity(), ContentWeight = 7 };
            for (int i = 0; i < packages; i++)
            {
                shipment.Ups.Packages.Add(new UpsPackageEntity { DimsLength = 10, DimsWidth = 8, DimsHeight = 4 });
            }
            return shipment;
        }

        // Job: each package's weight adds up to the shipment's content weight; a single package shows the content weight
        [Fact]
        public void PackageWeightsAddUpToTheShipmentsContentWeight()
        {
            ShipmentEntity shipment = Shipment(2);
            var first = new UpsPackageViewModel(shipment, shipment.Ups.Packages[0], 1);
            var second = new UpsPackageViewModel(shipment, shipment.Ups.Packages[1], 2);

            first.Weight = 2;
            second.Weight = 3.5;
            Assert.Equal(5.5, shipment.ContentWeight);
            Assert.Equal(2, first.Weight);

            ShipmentEntity single = Shipment(1);
            Assert.Equal(7, new UpsPackageViewModel(single, single.Ups.Packages[0], 1).Weight);
        }

        // Job: the editor's checks: a side of 1 inch or less and a negative weight are refused with their messages
        [Fact]
        public void TooSmallSidesAndNegativeWeightsAreRefused()
        {
            ShipmentEntity shipment = Shipment(2);
            var package = new UpsPackageViewModel(shipment, shipment.Ups.Packages[0], 1);
            Assert.Empty(package.GetValidationErrors());

            package.DimsWidth = 1;
            package.Weight = -1;
            Assert.Equal("Width must be greater than 1.", package[nameof(UpsPackageViewModel.DimsWidth)]);
            Assert.Equal(new[] { "Please enter a valid weight.", "Width must be greater than 1." }, package.GetValidationErrors().OrderBy(e => e).ToArray());
            Assert.Equal("", package[nameof(UpsPackageViewModel.DimsLength)]);
        }

        // Job: the shipping settings' UPS insurance reaches a single package; several packages keep their own
        [Fact]
        public void ShippingSettingsInsuranceReachesOnlyASinglePackage()
        {
            var settings = new ShippingSettingsEntity { UpsInsuranceProvider = (int) InsuranceProvider.Carrier, UpsInsurancePennyOne = true };

            ShipmentEntity single = Shipment(1);
            single.InsuranceProvider = (int) InsuranceProvider.RenvaTia;
            var only = new UpsPackageViewModel(single, single.Ups.Packages[0], 1);
            only.ApplyShippingSettings(settings);
            Assert.Equal((int) InsuranceProvider.Carrier, single.InsuranceProvider);
            Assert.True(single.Ups.Packages[0].InsurancePennyOne);

            ShipmentEntity several = Shipment(2);
            several.InsuranceProvider = (int) InsuranceProvider.RenvaTia;
            new UpsPackageViewModel(several, several.Ups.Packages[0], 1).ApplyShippingSettings(settings);
            Assert.Equal((int) InsuranceProvider.RenvaTia, several.InsuranceProvider);
        }
    }
}
