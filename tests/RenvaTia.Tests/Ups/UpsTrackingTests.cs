/*
 * Checks that the tracker of a shipment of this type shows the events of the label it was bought
 * with. The test buys a label by posting straight to the shipping service the test runs, then
 * stores that label's id on a shipment entity that is never saved. It then swaps in a container
 * built the way the program builds it, resolves the shipment type through the manager and reads
 * the tracker's heading and rows, restoring the earlier container in all cases.
 */
using System.Linq;
using System.Net;
using Autofac;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Tests.DalvaVel;
using Selteza.Shared;
using Stubs.DalvaVelShipping;
using Xunit;

namespace RenvaTia.Tests.Ups
{
    /// <summary>Tracking a UPS shipment through its shipment type as the program's container joins it (PostgreSQL on 127.0.0.1).</summary>
    public class UpsTrackingTests
    {
        // Job: the tracker of a UPS label shows the label's events, latest first, under its status
        [Fact]
        public void TrackerShowsTheEventsOfTheShipmentsLabel()
        {
            // The schema is created first because storing the API key below writes to the
            // database.
            DataConnection2.GetDefault().CreateSchema();
            using (var service = new DalvaVelShippingStandIn())
            using (var web = new WebClient())
            {
                // Every REST call the program makes after this goes to the service started above.
                DalvaVelRestService.BaseUrl = service.BasePath;
                DalvaVelSetup.StoreApiKey();
                // The purchase is sent by this WebClient and not by the program, so it sets its
                // own key and content type headers.
                web.Headers["API-KEY"] = "stored-key";
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The carrier id comes from registering a carrier with the service, so the label
                // is bought on that carrier.
                string sold = web.UploadString(DalvaVelRestService.Url() + DalvaVelRestService.PurchaseLabelUrl(),
                    "{\"shipment\":{\"carrier_id\":\"" + service.AddCarrier("ups", "U1", "U1") + "\",\"service_code\":\"ups_ground\",\"ship_from\":{\"city_locality\":\"Reno\",\"country_code\":\"US\"}," +
                    "\"ship_to\":{\"city_locality\":\"Dover\",\"country_code\":\"US\"},\"packages\":[{\"weight\":{\"value\":2,\"unit\":\"pound\"}}]}}");
                var shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.UpsOnLineTools, TrackingNumber = "1Z" };
                // Only the label id from the purchase response is kept; the tracker finds the
                // events through it.
                shipment.Ups = new UpsShipmentEntity { DalvaVelLabelID = JsonConvert.DeserializeObject<Label>(sold).LabelId };

                ILifetimeScope previous = ApplicationContainer.GetContainer();
                // The container is built from the assembly that holds PlatformInfo, so the
                // shipment type and its tracker come from the program's own registrations.
                ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
                try
                {
                    AppContextAccessor.Current.SetValue("", true);
                    DetailSection tracked = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.UpsOnLineTools).GetTracker(shipment);

                    Assert.Contains("In Transit", tracked.GetHeading());
                    // The rows come in order, the latest event first.
                    Assert.Equal(new[] { "In transit", "Label created" }, tracked.GetRows().Select(r => r.GetNote()));
                }
                finally
                {
                    // The earlier container is put back even when an assertion fails, so later
                    // tests use it.
                    ApplicationContainer.SetContainer((IContainer) previous);
                }
            }
        }
    }
}
