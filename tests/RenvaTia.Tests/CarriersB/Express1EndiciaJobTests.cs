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

namespace RenvaTia.Tests.CarriersB
{
    /// <summary>An Express1 (Endicia) shipment rated, labelled and refunded through the program's Endicia classes under the
    /// Express1 code, against the label server stand-in (the setting EndiciaLabelServerUrl) and an Express1 account in PostgreSQL.</summary>
    public class Express1EndiciaJobTests : IDisposable
    {
        private readonly EndiciaLabelServerStandIn server = new EndiciaLabelServerStandIn();
        private readonly string serverUrl = EndiciaShippingService.LabelServerUrlProduction;
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly EndiciaAccountEntity account;

        public Express1EndiciaJobTests()
        {
            DataConnection2.GetDefault().CreateSchema();
            string number = "25" + DateTime.UtcNow.Ticks % 100000000;
            account = Filled(new EndiciaAccountEntity { AccountNumber = number, Description = number, EndiciaReseller = (int) EndiciaMode.Express1, ApiUserPassword = "" });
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
            EndiciaAccountLoader.DeleteAccount(account);
            server.Dispose();
        }

        // Job: the shipment is rated and labelled by the services keyed by Express1 Endicia, from its Express1 account; the
        // plain loopback host shows no certificate that validates, so both are refused and no postage is spent. A label
        // the account bought is refunded through the Endicia client over the Express1 account store, once.
        [Fact]
        public async Task Express1EndiciaShipmentIsRatedLabelledAndRefunded()
        {
            ILifetimeScope scope = ApplicationContainer.GetContainer();
            ShipmentType2 express1 = scope.ResolveKeyed<ShipmentType2>(ShipmentTypeCode.Express1Endicia);
            ShipmentEntity shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.Express1Endicia, ShipCountryCode = "US", OriginCountryCode = "US", ContentWeight = 1,
                Order = new OrderEntity() };
            express1.CreateShipmentChild(shipment);
            // as a shipment loaded with its postal child has it (the data layer's stand-in links no new child back)
            shipment.Postal.Shipment = shipment;
            shipment.Postal.Endicia.EndiciaAccountID = account.EndiciaAccountID;
            shipment.Postal.Service = (int) PostalServiceType.PriorityMail;

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, express1);
            Assert.Contains("unrecognized URL", Assert.IsType<RateResultWithError>(rates).ShippingException.Message);

            ShippingException refused = await Assert.ThrowsAsync<ShippingException>(() =>
                scope.Resolve<IShipmentTypeFactory>().Get(ShipmentTypeCode.Express1Endicia).ProcessShipmentAsync(shipment));
            Assert.Contains("unrecognized URL", refused.Message);
            Assert.Equal(20m, server.Balance(account.AccountNumber));

            using (EwsLabelService service = new EwsLabelService(new P015.SoapLog()) { Url = server.Url })
            {
                shipment.TrackingNumber = service.GetPostageLabel(new LabelRequest { AccountID = account.AccountNumber, PassPhrase = "",
                    MailClass = "Priority", WeightOz = 16, FromPostalCode = "63102", ToPostalCode = "90210" }).TrackingNumber;
            }

            EndiciaShippingService client = new EndiciaShippingService(new Express1EndiciaAccountShipmentType(), new LoggerFactory(), new WebClient2(), new EndiciaWebServiceFactory(new LoggerFactory()));
            client.RefundLabel(shipment);

            Assert.Equal(20m, server.Balance(account.AccountNumber));
            Assert.Contains("can't be refunded", Assert.Throws<EndiciaException>(() => client.RefundLabel(shipment)).Message);
        }
    }
}
