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
using Stubs.UspsSwsim;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    /// <summary>An Express1 (USPS) shipment rated, labelled and voided through what the program's container keys by the Express1
    /// code, against the SWS/IM stand-in (UspsWebServiceFactory.ServiceUrl) and an Express1 account kept in PostgreSQL.</summary>
    public class Express1JobTests : Postal.SwsimAccountTests
    {
        public Express1JobTests() : base("express1-", UspsResellerType.Express1)
        {
        }

        // Job: the shipment is rated and labelled by the services keyed by Express1, from the service's tariff and
        // postage; the label is voided through the Express1 shipment type's client and its postage comes back
        [Fact]
        public async Task Express1ShipmentIsRatedLabelledAndVoided()
        {
            ILifetimeScope scope = ApplicationContainer.GetContainer();
            ShipmentType2 express1 = scope.ResolveKeyed<ShipmentType2>(ShipmentTypeCode.Express1Usps);
            ShipmentEntity shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.Express1Usps };
            express1.CreateShipmentChild(shipment);
            Postal.UspsShipmentJobTests.PriorityMailPackage(shipment, account);

            decimal price = SwsimStandIn.Price("US-PM", 2, SwsimStandIn.Zone("63102", "90210"));

            Assert.Contains(ShipmentTypeManager2.GetRates(shipment, express1).Rates, r => r.Amount == price);

            await scope.Resolve<IShipmentTypeFactory>().Get(ShipmentTypeCode.Express1Usps).ProcessShipmentAsync(shipment);
            Assert.Equal(price, shipment.ShipmentCost);
            Assert.Equal(20m - price, server.Postage(account.Username));

            scope.ResolveKeyed<UspsShipmentType>(ShipmentTypeCode.Express1Usps).CreateWebClient().VoidShipment(shipment);

            Assert.Equal(20m, server.Postage(account.Username));
        }
    }
}
