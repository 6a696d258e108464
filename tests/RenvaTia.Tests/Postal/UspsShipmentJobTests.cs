using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Tracking;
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

        // Rating the shipment as the program does (the rating service the container keys by USPS) first checks that the
        // service answers at its address: with the service stopped, the refusal comes back as the rating error
        [Fact]
        public void Rates_WhenTheServiceDoesNotAnswer_ComeBackAsTheRatingError()
        {
            server.Dispose();

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, ShipmentTypeManager.CreateForShipment(shipment));

            Assert.Contains("unable to access", Assert.IsType<RateResultWithError>(rates).ShippingException.Message);
        }

        /// <summary>Makes the shipment (its postal parts made) a 2 lb Priority Mail package from St. Louis to Beverly Hills
        /// with a PNG label, shipped with the account.</summary>
        internal static void PriorityMailPackage(ShipmentEntity s, UspsAccountEntity account)
        {
            s.TotalWeight = 2;
            s.RequestedLabelFormat = -1;
            s.OriginCountryCode = "US";
            s.OriginPostalCode = "63102";
            s.OriginCity = "St. Louis";
            s.OriginStateProvCode = "MO";
            s.ShipCountryCode = "US";
            s.ShipPostalCode = "90210";
            s.ShipStreet1 = "2 Palm Dr";
            s.ShipCity = "Beverly Hills";
            s.ShipStateProvCode = "CA";
            s.Postal.Service = (int) PostalServiceType.PriorityMail;
            s.Postal.PackagingType = (int) PostalPackagingType.Package;
            s.Postal.Usps.UspsAccountID = account.UspsAccountID;
        }

        // Job: a USPS shipment of an order is rated as the shipping window rates it, processed by the workflow the window
        // runs (the label bought from the service, after its recipient's address is cleansed) and saved with the label's
        // tracking number and cost; its tracker shows the label's events at the service
        [Fact]
        public void UspsShipmentIsRatedLabelledAndTracked()
        {
            Download.StoreDownloadTests.LogOn("usps-");
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5; // the store key ends in the Store suffix (5), as the permission checks read it
            ShipmentEntity ordered = DalvaVel.DalvaVelCarrierProcessingTests.NewShipment(ShipmentTypeCode.Usps, id, s =>
            {
                new UspsShipmentType().CreateShipmentChild(s);
                PriorityMailPackage(s, account);
            });

            RateResult rates = ShipmentTypeManager2.GetRates(ordered, ShipmentTypeManager.CreateForShipment(ordered));
            Assert.Contains(rates.Rates, r => r.Amount == SwsimStandIn.Price("US-PM", 2, SwsimStandIn.Zone("63102", "90210")));

            DalvaVel.DalvaVelCarrierProcessingTests.Process(new[] { ordered });

            ShipmentEntity saved = ShipmentTypeManager2.LoadShipment(ordered.ShipmentID);
            Assert.True(saved.Processed);
            Assert.StartsWith("9400", saved.TrackingNumber);
            Assert.Equal(20m - server.Postage(account.Username), saved.ShipmentCost);
            Assert.Single(ImageStore.GetReferenceIds(saved.ShipmentID));

            DetailSection tracking = new UspsShipmentType().GetTracker(saved);
            Assert.Equal("Shipping label created", tracking.GetHeading());
            Assert.Equal("St. Louis MO United States", tracking.GetRows().Single().GetFieldValue());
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
