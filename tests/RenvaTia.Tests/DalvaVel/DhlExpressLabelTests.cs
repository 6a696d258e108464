using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared;
using Selteza.Shared.Pdf;
using Selteza.Shared.Utility;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.DalvaVel.DalvaVelSetup;

namespace RenvaTia.Tests.DalvaVel
{
    /// <summary>A DHL Express shipment made by the program's DHL Express shipment type, rated and labelled through its DalvaVel
    /// rating and label services as the program's container makes them (the DalvaVel stand-in on loopback; PostgreSQL on 127.0.0.1).</summary>
    public class DhlExpressLabelTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly DalvaVelShippingStandIn service = new DalvaVelShippingStandIn();

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            service.Dispose();
        }

        // The shipment type's defaults give the shipment a package; rated as the shipping screens rate it (the rater the
        // container keys by DHL Express, which sends an account connected through DalvaVel to DalvaVel), the request
        // built from it rates the services the type offers, and the label bought for its account's carrier is kept for
        // the shipment with its tracking number and label id
        [Fact]
        public async Task DhlExpressShipmentIsRatedAndLabelled()
        {
            DataConnection2.GetDefault().CreateSchema();
            StoreApiKey();
            DalvaVelRestService.BaseUrl = service.BasePath;
            service.ServiceCodes["dhl_express"] = new System.Collections.Generic.List<string> { "Package", "Unknown" };
            DhlExpressAccountEntity account = Filled(new DhlExpressAccountEntity { DalvaVelCarrierId = service.AddCarrier("dhl_express", "D1", "DHL") });
            DhlExpressAccountManager.SaveAccount(account);

            ShipmentEntity shipment = SavedShipment(ShipmentTypeCode.DhlExpress, 3);

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(
                b => b.Register<IPdfDocumentFactory>(c => throw new NotSupportedException("no PDF reader")), typeof(PlatformInfo).Assembly));
            ILifetimeScope scope = ApplicationContainer.GetContainer();

            RateResult rates = await RateAndLabelDhlExpress(scope, shipment, account.DhlExpressAccountID);
            Assert.Equal(new[] { "Package" }, rates.Rates.Select(r => (string) r.Tag));

            Assert.False(string.IsNullOrEmpty(shipment.TrackingNumber));
            Assert.Equal(rates.Rates.Single().Amount, shipment.ShipmentCost);
            Assert.False(string.IsNullOrEmpty(shipment.DhlExpress.DalvaVelLabelID));
        }
    }
}
