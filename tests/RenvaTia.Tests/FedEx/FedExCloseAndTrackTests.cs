using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Tracking;
using Stubs.FedEx;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>The FedEx end of day close and tracking through the program's classes against the FedEx stand-in (PostgreSQL on 127.0.0.1).</summary>
    public class FedExCloseAndTrackTests
    {
        // A ground label shipped today from St. Louis through the stand-in's own ship call, with the user credential the
        // shipping settings keep: its tracking number
        static string ShipGround(FedExStandIn server)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", ns = "http://fedex.com/ws/ship/v15";
            FedExEndpointUrl credential = new FedExEndpointUrl((FedExEnvironment) new FedExAccountRepository());
            XElement request = new XElement(ns + "ProcessShipmentRequest",
                new XElement(ns + "WebAuthenticationDetail", new XElement(ns + "UserCredential", new XElement(ns + "Key", credential.AccountKey), new XElement(ns + "Password", credential.AccountPassword))),
                new XElement(ns + "RequestedShipment", new XElement(ns + "ShipTimestamp", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                    new XElement(ns + "ServiceType", "FEDEX_GROUND"),
                    new XElement(ns + "Shipper", new XElement(ns + "Address", new XElement(ns + "City", "St. Louis"), new XElement(ns + "StateOrProvinceCode", "MO"), new XElement(ns + "CountryCode", "US")))));
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                XDocument reply = XDocument.Parse(client.UploadString(server.Url, new XElement(soap + "Envelope", new XElement(soap + "Body", request)).ToString()));
                return reply.Descendants(ns + "MasterTrackingId").Single().Element(ns + "TrackingNumber").Value;
            }
        }

        // The close the main window runs: the day's ground label is closed and the close saved for the account; a second
        // close finds nothing left
        [Fact]
        public void EndOfDayCloseClosesTheDaysLabelsOnce()
        {
            FedExSetup.WithFedEx(true, "close", (server, account, scope) =>
            {
                ShipGround(server);
                IFedExEndOfDayService api = scope.Resolve<IFedExCredentialsProvider>().GetCredentialsFor(null);

                FedExEndOfDayCloseEntity close = api.GetEndOfDayClose(account);

                Assert.NotNull(close);
                Assert.False(close.IsNew);
                Assert.Equal(account.FedExAccountID, close.FedExAccountID);
                Assert.False(close.IsSmartPost);
                Assert.Null(api.GetEndOfDayClose(account));
            });
        }

        // Tracking a shipped label gives FedEx's status and its event; a number FedEx doesn't know is FedEx's error
        [Fact]
        public void ShipmentIsTrackedAtFedEx()
        {
            FedExSetup.WithFedEx(true, "close", (server, account, scope) =>
            {
                ShipmentEntity shipment = Filled(new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.FedEx, TrackingNumber = ShipGround(server) });
                shipment.FedEx = Filled(new FedExShipmentEntity { FedExAccountID = account.FedExAccountID });
                IFedExTrackingService tracking = scope.Resolve<IFedExTrackingService>();

                DetailSection result = tracking.GetTrackingResult(shipment, shipment.TrackingNumber);

                Assert.Equal("Status: Shipment information sent to FedEx", result.GetHeading());
                Assert.NotEmpty(result.GetRows());

                shipment.TrackingNumber = "1";
                Assert.Throws<FedExApiCarrierException>(() => tracking.GetTrackingResult(shipment, shipment.TrackingNumber));
            });
        }
    }
}
