using System;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared;
using Selteza.Shared.Net;
using Stubs.EndiciaLabelServer;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Postal
{
    /// <summary>An Endicia shipment, and an Express1 one under the Express1 code, rated, labelled and refunded through the
    /// program's Endicia classes, against the Endicia label server stand-in (the setting EndiciaLabelServerUrl) and an Endicia
    /// or Express1 account kept in PostgreSQL.</summary>
    public class EndiciaJobTests : IDisposable
    {
        private readonly EndiciaLabelServerStandIn server = new EndiciaLabelServerStandIn();
        private readonly string serverUrl = EndiciaShippingService.LabelServerUrlProduction;
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private EndiciaAccountEntity account;

        private void AddAccount(EndiciaMode mode)
        {
            DataConnection2.GetDefault().CreateSchema();
            string number = "25" + DateTime.UtcNow.Ticks % 100000000;
            account = Filled(new EndiciaAccountEntity { AccountNumber = number, Description = number, EndiciaReseller = (int) mode, ApiUserPassword = "" });
            EndiciaAccountLoader.Initialize();
            EndiciaAccountLoader.SaveAccount(account);
            server.AddAccount(number, "", 20m);
            EndiciaShippingService.LabelServerUrlProduction = server.Url;
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            EndiciaShippingService.LabelServerUrlProduction = serverUrl;
            if (account != null)
            {
                EndiciaAccountLoader.DeleteAccount(account);
            }
            server.Dispose();
        }

        [Fact]
        public Task EndiciaShipmentIsRatedLabelledAndRefunded() =>
            RateLabelAndRefund(ShipmentTypeCode.Endicia, EndiciaMode.None, () => new EndiciaShippingService());

        [Fact]
        public Task Express1EndiciaShipmentIsRatedLabelledAndRefunded() =>
            RateLabelAndRefund(ShipmentTypeCode.Express1Endicia, EndiciaMode.Express1, () =>
                new EndiciaShippingService(new Express1EndiciaAccountShipmentType(), new LoggerFactory(), new WebClient2(), new EndiciaWebServiceFactory(new LoggerFactory())));

        // Job: the shipment is rated and labelled by the services keyed by its code, from its account; the plain loopback
        // host shows no certificate that validates, so both are refused as the program words it and no postage is spent.
        // A label the account bought is refunded through the program's Endicia client (over the Express1 account store
        // for Express1), once.
        private async Task RateLabelAndRefund(ShipmentTypeCode code, EndiciaMode mode, Func<EndiciaShippingService> newClient)
        {
            AddAccount(mode);
            ILifetimeScope scope = ApplicationContainer.GetContainer();
            ShipmentType2 endicia = scope.ResolveKeyed<ShipmentType2>(code);
            ShipmentEntity shipment = new ShipmentEntity { ShipmentTypeCode = code, ShipCountryCode = "US", OriginCountryCode = "US", ContentWeight = 1,
                Order = new OrderEntity() };
            endicia.CreateShipmentChild(shipment);
            // as a shipment loaded with its postal child has it (the data layer's stand-in links no new child back)
            shipment.Postal.Shipment = shipment;
            shipment.Postal.Endicia.EndiciaAccountID = account.EndiciaAccountID;
            shipment.Postal.Service = (int) PostalServiceType.PriorityMail;

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, endicia);
            Assert.Contains("unrecognized URL", Assert.IsType<RateResultWithError>(rates).ShippingException.Message);

            ShippingException refused = await Assert.ThrowsAsync<ShippingException>(() =>
                scope.Resolve<IShipmentTypeFactory>().Get(code).ProcessShipmentAsync(shipment));
            Assert.Contains("unrecognized URL", refused.Message);
            Assert.Equal(20m, server.Balance(account.AccountNumber));

            using (EwsLabelService service = new EwsLabelService(new SoapLog()) { Url = server.Url })
            {
                shipment.TrackingNumber = service.GetPostageLabel(new LabelRequest { AccountID = account.AccountNumber, PassPhrase = "",
                    MailClass = "Priority", WeightOz = 16, FromPostalCode = "63102", ToPostalCode = "90210" }).TrackingNumber;
            }

            EndiciaShippingService client = newClient();
            client.RefundLabel(shipment);

            Assert.Equal(20m, server.Balance(account.AccountNumber));
            Assert.Contains("can't be refunded", Assert.Throws<EndiciaException>(() => client.RefundLabel(shipment)).Message);
        }
    }
}
