using System;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using Xunit;
using static RenvaTia.Tests.Postal.SwsimAccounts;

namespace RenvaTia.Tests.CarriersB
{
    /// <summary>An Express1 (USPS) shipment rated, labelled and voided through what the program's container keys by the Express1
    /// code, against the SWS/IM stand-in (UspsWebServiceFactory.ServiceUrl) and an Express1 account kept in PostgreSQL.</summary>
    public class Express1JobTests : Postal.SwsimAccountTests
    {
        public Express1JobTests() : base("express1-", UspsResellerType.Express1)
        {
        }

        // Job: the shipment is rated and labelled by the services keyed by Express1; the plain loopback host shows no
        // certificate that validates, so both are refused as the program words it and no postage is spent. A label the
        // account bought is voided through the Express1 shipment type's client and its postage comes back.
        [Fact]
        public async Task Express1ShipmentIsRatedLabelledAndVoided()
        {
            ILifetimeScope scope = ApplicationContainer.GetContainer();
            ShipmentType2 express1 = scope.ResolveKeyed<ShipmentType2>(ShipmentTypeCode.Express1Usps);
            ShipmentEntity shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.Express1Usps };
            express1.CreateShipmentChild(shipment);
            shipment.Postal.Usps.UspsAccountID = account.UspsAccountID;

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, express1);
            Assert.Contains("unable to access", Assert.IsType<RateResultWithError>(rates).ShippingException.Message);

            ShippingException refused = await Assert.ThrowsAsync<ShippingException>(() =>
                scope.Resolve<IShipmentTypeFactory>().Get(ShipmentTypeCode.Express1Usps).ProcessShipmentAsync(shipment));
            Assert.Contains("unable to access", refused.Message);
            Assert.Equal(20m, server.Postage(account.Username));

            CreateIndiciumResult label = BuyLabel(server, account.Username);
            shipment.Postal.Usps.UspsTransactionID = label.StampsTxID;

            scope.ResolveKeyed<UspsShipmentType>(ShipmentTypeCode.Express1Usps).CreateWebClient().VoidShipment(shipment);

            Assert.Equal(20m, server.Postage(account.Username));
        }
    }
}
