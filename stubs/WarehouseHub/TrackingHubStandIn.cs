// Stand-in for the warehouse hub's tracking calls (a host that can't be had): a small HTTP server on loopback. Point the
// setting WarehouseUrl (read by RenvaTia.ApplicationCore.Licensing.WebClientEnvironments.WebClientEnvironmentProvider) at
// BasePath. POST v1/tracking takes a shipment to track (JSON: trackingNumber, carrier, warehouseId) and answers 200
// once it has a bearer token and all three; GET v1/tracking/notifications?warehouseId=&since= answers, as a JSON array
// oldest first, the notifications recorded after `since` for the numbers that warehouse handed it. A test records a
// carrier's tracking event with Track(number, status, estimated, delivered); the hub stamps it with its own time and
// keeps it only for numbers it was handed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Stubs.WarehouseHub
{
    public sealed class TrackingHubStandIn : IDisposable
    {
        [DataContract]
        public class Tracked
        {
            [DataMember(Name = "trackingNumber")] public string TrackingNumber { get; set; }
            [DataMember(Name = "carrier")] public string Carrier { get; set; }
            [DataMember(Name = "warehouseId")] public string WarehouseId { get; set; }
        }

        private class Notification
        {
            public Tracked Shipment;
            public string Status;
            public DateTime? Estimated, Delivered;
            public DateTime HubTimestamp;
        }

        private readonly LoopbackHost host;
        private readonly List<Tracked> tracked = new List<Tracked>();
        private readonly List<Notification> notifications = new List<Notification>();
        private DateTime lastStamp = DateTime.MinValue;

        public TrackingHubStandIn()
        {
            host = new LoopbackHost(Serve);
        }

        /// <summary>The address to point the setting WarehouseUrl at.</summary>
        public string BasePath => host.Root;

        /// <summary>The shipments handed to the hub so far.</summary>
        public IList<Tracked> TrackedShipments
        {
            get { lock (tracked) { return tracked.ToArray(); } }
        }

        /// <summary>Record a carrier's tracking event (status: the hub's state code) for a number the hub was handed.</summary>
        public void Track(string trackingNumber, string status, DateTime? estimated, DateTime? delivered)
        {
            lock (tracked)
            {
                foreach (Tracked shipment in tracked.Where(x => x.TrackingNumber == trackingNumber))
                {
                    DateTime now = DateTime.UtcNow;
                    lastStamp = now > lastStamp ? now : lastStamp.AddMilliseconds(1);
                    notifications.Add(new Notification { Shipment = shipment, Status = status, Estimated = estimated, Delivered = delivered, HubTimestamp = lastStamp });
                }
            }
        }

        private void Serve(HttpListenerContext context)
        {
            int status = 200;
            string body = "";
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            bool authorized = (context.Request.Headers["Authorization"] ?? "").StartsWith("Bearer ") &&
                (context.Request.Headers["Authorization"] ?? "").Length > 7;

            if (!authorized)
            {
                status = 403;
            }
            else if (context.Request.HttpMethod == "POST" && path.EndsWith("/v1/tracking"))
            {
                Tracked shipment = (Tracked) new DataContractJsonSerializer(typeof(Tracked)).ReadObject(context.Request.InputStream);
                if (string.IsNullOrEmpty(shipment.TrackingNumber) || string.IsNullOrEmpty(shipment.Carrier) || string.IsNullOrEmpty(shipment.WarehouseId))
                {
                    status = 400;
                }
                else
                {
                    lock (tracked) { tracked.Add(shipment); }
                }
            }
            else if (context.Request.HttpMethod == "GET" && path.EndsWith("/v1/tracking/notifications"))
            {
                string warehouse = context.Request.QueryString["warehouseId"];
                DateTime since = DateTime.Parse(context.Request.QueryString["since"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                lock (tracked)
                {
                    body = "[" + string.Join(",", notifications
                        .Where(x => x.Shipment.WarehouseId == warehouse && x.HubTimestamp > since)
                        .OrderBy(x => x.HubTimestamp)
                        .Select(x => "{\"hubTimestamp\":" + Date(x.HubTimestamp) + ",\"trackingNumber\":" + Text(x.Shipment.TrackingNumber) +
                            ",\"carrier\":" + Text(x.Shipment.Carrier) + ",\"status\":" + Text(x.Status) +
                            ",\"estimatedDeliveryDate\":" + Date(x.Estimated) + ",\"actualDeliveryDate\":" + Date(x.Delivered) + "}")) + "]";
                }
            }
            else
            {
                status = 404;
            }

            LoopbackHost.Write(context.Response, status, "application/json", body);
        }

        private static string Date(DateTime? value) =>
            value == null ? "null" : "\"" + DateTime.SpecifyKind(value.Value, DateTimeKind.Utc).ToString("yyyy-MM-ddTHH:mm:ss.fffffffZ", CultureInfo.InvariantCulture) + "\"";

        private static string Text(string value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(string)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public void Dispose()
        {
            host.Dispose();
        }
    }
}
