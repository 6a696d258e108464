using System;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared;
using Stubs.UspsSwsim;
using Xunit;
using static RenvaTia.Tests.Postal.SwsimAccounts;

namespace RenvaTia.Tests.Postal
{
    /// <summary>A USPS shipment's jobs through the program's USPS client as the USPS shipment type creates it, against the
    /// SWS/IM stand-in (UspsWebServiceFactory.ServiceUrl) and a USPS account kept in PostgreSQL on 127.0.0.1.</summary>
    public class UspsShipmentJobTests : SwsimAccountTests
    {
        private readonly ShipmentEntity shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.Usps };

        public UspsShipmentJobTests() : base("usps-", UspsResellerType.None)
        {
            new UspsShipmentType().CreateShipmentChild(shipment);
            shipment.Postal.Usps.UspsAccountID = account.UspsAccountID;
        }

        private UspsApiClient Client() => new UspsApiClient(ApplicationContainer.GetContainer(), UspsResellerType.None);

        // Voiding the label gives its postage back; a label already voided is refused as the service answers
        [Fact]
        public void Void_CancelsTheLabel_AndRefusesItTwice()
        {
            CreateIndiciumResult label = BuyLabel(server, account.Username);
            Assert.True(server.Postage(account.Username) < 20m);
            shipment.Postal.Usps.UspsTransactionID = label.StampsTxID;

            Client().VoidShipment(shipment);

            Assert.Equal(20m, server.Postage(account.Username));
            Assert.Throws<UspsApiException>(() => Client().VoidShipment(shipment));
        }

        // Rating the shipment as the program does (the rating service the container keys by USPS) asks only a host whose
        // certificate validates: the plain-http stand-in is refused, and the refusal comes back as the rating error
        [Fact]
        public void Rates_FromAHostWithoutAValidCertificate_ComeBackAsTheRatingError()
        {
            RateResult rates = ShipmentTypeManager2.GetRates(shipment, ShipmentTypeManager.CreateForShipment(shipment));

            Assert.Contains("unable to access", Assert.IsType<RateResultWithError>(rates).ShippingException.Message);
        }

        // A label is processed as the label step does (the label service the container keys by USPS), which first asks
        // USPS whether the shipment's account accepted the terms and conditions: one that has not is refused, and no
        // postage is spent
        [Fact]
        public async Task Label_ForAnAccountThatHasNotAcceptedTheTerms_IsRefused()
        {
            server.AddAccount(account.Username, "", 20m, acceptedTerms: false);
            ShipmentServiceBase labels = ApplicationContainer.GetContainer().Resolve<IShipmentTypeFactory>().Get(ShipmentTypeCode.Usps);

            ShippingException refused = await Assert.ThrowsAsync<ShippingException>(() => labels.ProcessShipmentAsync(shipment));

            Assert.Contains("not yet accepted the terms and conditions", refused.Message);
            Assert.Equal(20m, server.Postage(account.Username));
        }
    }
}
