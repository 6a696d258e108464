using System;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.BestRate
{
    /// <summary>A Best Rate shipment among the brokers of the configured carriers, as the program's container makes them
    /// (Endicia configured, with an account kept in PostgreSQL).</summary>
    public class BestRateJobTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly EndiciaAccountEntity account;

        public BestRateJobTests()
        {
            DataConnection2.GetDefault().CreateSchema();
            string number = "25" + DateTime.UtcNow.Ticks % 100000000;
            account = Filled(new EndiciaAccountEntity { AccountNumber = number, Description = number, EndiciaReseller = (int) EndiciaMode.None, ApiUserPassword = "" });
            EndiciaAccountLoader.Initialize();
            EndiciaAccountLoader.SaveAccount(account);
            ShippingSettingsEntity settings = NewShippingSettings();
            settings.ConfiguredTypes = new[] { ShipmentTypeCode.Endicia };
            settings.ExcludedTypes = new ShipmentTypeCode[0];
            settings.EndiciaInsuranceProvider = (int) InsuranceProvider.Carrier;
            ShippingSettingsManager.Save(settings);
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            EndiciaAccountLoader.DeleteAccount(account);
        }

        // Job: the Best Rate type (as the container makes it, with its shopper) finds the broker of each configured carrier
        // that has accounts; with one such broker (Endicia) the shipment takes that carrier's insurance provider. Rating
        // across the brokers stops earlier: the broker clones the shipment through the data layer's stand-in, whose clone
        // leaves out the shipment's Best Rate child, and the Best Rate type's LoadShipmentData names that child by a
        // hidden string that stays empty.
        [Fact]
        public void BestRateShipmentTakesItsOneCarriersInsurance()
        {
            ShipmentEntity shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.BestRate, Order = new OrderEntity() };
            BestRateShipmentType bestRate = Assert.IsType<BestRateShipmentType>(ApplicationContainer.GetContainer().ResolveKeyed<ShipmentType2>(ShipmentTypeCode.BestRate));

            Assert.Equal(InsuranceProvider.Carrier, bestRate.DetermineInsuranceProvider(shipment));
        }
    }
}
