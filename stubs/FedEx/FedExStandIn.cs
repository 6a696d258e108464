// Stand-in for the FedEx SOAP web services (a host that can't be had): a small HTTP server on loopback that answers
// the document/literal calls of 011's FedEx service clients (point their Url at Url; the base SoapStandIn serves the calls). Every call but
// registration needs a WebAuthenticationDetail with a user credential that registration gave (a key and the password made from it), else
// it fails with code 1000. Answers are computed from the requests:
// - a rate is 5.00 + 1.25 per billable pound (the greater of weight and L*W*H/139 per package, KG and CM converted),
//   times 1 + 0.5 per place of the service in the list below, times 3 when the countries differ; the services rated are
//   the request's ServiceType, else the domestic or international list; a LIST rate request also gets list rates (+10%);
// - a label (processShipment) gets a tracking number per package, the rate of its service (FEDEX_GROUND when none is named)
//   and a label image in the requested type (ZPL/EPL commands, a PDF page or a blank PNG) naming the tracking number; a
//   request naming a MasterTrackingId adds its packages to that label (the rate then covers all its packages), and the
//   packages keep the sequence numbers the request gives them;
// - deleteShipment voids a label once; ground/SmartPost close gathers the unvoided, unclosed labels of those services shipped
//   up to the close time into a manifest (none: note 0000); track answers a label's events (unknown: an error);
// - registration gives a user credential made from the request's account number and user's postal code, a subscription a
//   meter number; version capture, postal code inquiry and image upload succeed; a location search finds one location near an address with a postal code; an address validates as BUSINESS when
//   it names a company, else RESIDENTIAL.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Stubs.SoapServices;

namespace Stubs.FedEx
{
    /// <summary>
    /// Keeps every label in an in-memory list owned by this instance, and draws tracking numbers,
    /// meter numbers and manifest names from one shared counter, so all shipment state ends with
    /// the instance, unlike the real FedEx services, where shipments persist on the carrier's side.
    /// Answer dispatches on the request element's local name. A caller must register first to get a
    /// credential, and must ship a label before it can void, close or track it, since those calls
    /// look labels up in that list.
    /// </summary>
    public sealed class FedExStandIn : SoapStandIn
    {
        private static readonly string[] DomesticServices = { "FEDEX_GROUND", "FEDEX_EXPRESS_SAVER", "FEDEX_2_DAY", "STANDARD_OVERNIGHT", "PRIORITY_OVERNIGHT" };
        private static readonly string[] InternationalServices = { "INTERNATIONAL_ECONOMY", "INTERNATIONAL_PRIORITY" };
        private static readonly string[] TransitDays = { "ONE_DAY", "TWO_DAYS", "THREE_DAYS", "FOUR_DAYS", "FIVE_DAYS" };

        private sealed class Label
        {
            public string Service, City, State, Country;
            public List<string> TrackingNumbers = new List<string>();
            public decimal BillableWeight;
            public DateTime ShipTime;
            public bool Voided, Closed;
        }

        private readonly List<Label> labels = new List<Label>();
        private long next = 794600000000;

        protected override XElement Answer(XElement request)
        {
            XNamespace ns = request.Name.Namespace;
            string name = request.Name.LocalName;

            string replyName = name == "DeleteShipmentRequest" ? "ShipmentReply" : name.Replace("Request", "Reply");
            if (name == "RegisterWebUserRequest")
            {
                return Register(ns, request);
            }

            XElement credential = Find(request, "WebAuthenticationDetail", "UserCredential");
            // Only the user credential's key and password are checked. The account and meter
            // numbers in ClientDetail and any parent credential are ignored, whereas the real
            // services reject a request whose account or meter number is wrong.
            if (string.IsNullOrEmpty(Value(credential, "Key")) || Value(credential, "Password") != Password(Value(credential, "Key")))
            {
                return Reply(ns, replyName, "ERROR", "1000", "Authentication Failed");
            }

            switch (name)
            {
                case "RateRequest": return Rate(ns, request);
                case "ProcessShipmentRequest": return Ship(ns, request);
                case "DeleteShipmentRequest": return Void(ns, request);
                case "GroundCloseRequest": return Close(ns, request, replyName, "FEDEX_GROUND", "GROUND_HOME_DELIVERY");
                case "SmartPostCloseRequest": return Close(ns, request, replyName, "SMART_POST");
                case "TrackRequest": return Track(ns, request);
                case "SubscriptionRequest":
                    return Reply(ns, replyName, "SUCCESS", "0", "Success", E(ns, "MeterDetail", E(ns, "MeterNumber", (++next % 1000000000).ToString(CultureInfo.InvariantCulture))));
                case "VersionCaptureRequest":
                case "PostalCodeInquiryRequest":
                case "UploadImagesRequest":
                    // These three operations answer success without reading the request and return
                    // no reply body. The real postal code inquiry, by contrast, returns details
                    // for the postal code it is asked about.
                    return Reply(ns, replyName, "SUCCESS", "0", "Success");
                case "SearchLocationsRequest":
                    bool found = !string.IsNullOrEmpty(Value(Find(request, "Address"), "PostalCode"));
                    return Reply(ns, replyName, "SUCCESS", "0", "Success", E(ns, "ResultsReturned", found ? "1" : "0"),
                        found ? E(ns, "AddressToLocationRelationships", E(ns, "DistanceAndLocationDetails")) : null);
                case "AddressValidationRequest":
                    return Reply(ns, replyName, "SUCCESS", "0", "Success", Find(request).Elements().Where(x => x.Name.LocalName == "AddressesToValidate").Select(x =>
                        E(ns, "AddressResults", E(ns, "Classification", string.IsNullOrEmpty(Value(Find(x, "Contact"), "CompanyName")) ? "RESIDENTIAL" : "BUSINESS"))));
                default:
                    throw new InvalidOperationException("Unknown operation " + name);
            }
        }

        // The user credential of the request's account and contact postal code: its key names them, its password is the key's
        private static XElement Register(XNamespace ns, XElement request)
        {
            string account = Value(Find(request, "ClientDetail"), "AccountNumber");
            string postalCode = Value(Find(request, "UserContactAndAddress", "Address"), "PostalCode");
            if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(postalCode))
            {
                return Reply(ns, "RegisterWebUserReply", "ERROR", "1001", "An account number and the user's address are required.");
            }

            string key = "U" + account + "-" + postalCode;
            return Reply(ns, "RegisterWebUserReply", "SUCCESS", "0", "Success", E(ns, "UserCredential", E(ns, "Key", key), E(ns, "Password", Password(key))));
        }

        private static string Password(string key)
        {
            using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create())
            {
                return "P" + BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes("fedex-user:" + key))).Replace("-", "").Substring(0, 20);
            }
        }

        private XElement Rate(XNamespace ns, XElement request)
        {
            XElement shipment = Find(request, "RequestedShipment");
            bool international = IsInternational(shipment);
            string named = Value(shipment, "ServiceType");
            string[] services = named != null ? new[] { named } : international ? InternationalServices : DomesticServices;
            bool list = Find(shipment).Elements(ns + "RateRequestTypes").Any(x => x.Value == "LIST");

            var details = services.Select(service =>
            {
                decimal charge = Charge(BillableWeight(shipment), service, international);
                var rated = new List<object> { RatedDetail(ns, "PAYOR_ACCOUNT_SHIPMENT", charge) };
                if (list)
                {
                    rated.Add(RatedDetail(ns, "PAYOR_LIST_PACKAGE", Math.Round(charge * 1.1m, 2)));
                }

                // Transit time depends only on the service, through TransitIndex, and ignores
                // origin and destination; the real service gives route-dependent transit times.
                // Every service that TransitIndex does not name falls to FIVE_DAYS, and that
                // includes FEDEX_GROUND and INTERNATIONAL_ECONOMY.
                return E(ns, "RateReplyDetails", E(ns, "ServiceType", service), E(ns, "TransitTime", TransitDays[TransitIndex(service)]),
                    E(ns, "ActualRateType", "PAYOR_ACCOUNT_SHIPMENT"), rated);
            });

            return Reply(ns, "RateReply", "SUCCESS", "0", "Request was successfully processed.", details);
        }

        private XElement Ship(XNamespace ns, XElement request)
        {
            XElement shipment = Find(request, "RequestedShipment");
            string service = Value(shipment, "ServiceType") ?? "FEDEX_GROUND";
            List<string> sequence = Find(shipment).Elements(ns + "RequestedPackageLineItems").Select((x, i) => Value(x, "SequenceNumber") ?? (i + 1).ToString(CultureInfo.InvariantCulture)).ToList();
            if (sequence.Count == 0)
            {
                sequence.Add("1");
            }

            string master = Value(Find(shipment, "MasterTrackingId"), "TrackingNumber");
            Label label = labels.FirstOrDefault(x => master != null && x.TrackingNumbers.FirstOrDefault() == master);
            if (label == null)
            {
                if (master != null)
                {
                    return Reply(ns, "ProcessShipmentReply", "ERROR", "3050", "Master tracking number is not found.");
                }

                label = new Label
                {
                    Service = service,
                    ShipTime = ParseTime(Value(shipment, "ShipTimestamp")) ?? DateTime.UtcNow,
                    City = Value(Find(shipment, "Shipper", "Address"), "City"),
                    State = Value(Find(shipment, "Shipper", "Address"), "StateOrProvinceCode"),
                    Country = Value(Find(shipment, "Shipper", "Address"), "CountryCode"),
                };
                labels.Add(label);
            }

            List<string> numbers = sequence.Select(x => (++next).ToString(CultureInfo.InvariantCulture)).ToList();
            label.TrackingNumbers.AddRange(numbers);
            label.BillableWeight += BillableWeight(shipment);
            string imageType = Value(Find(shipment, "LabelSpecification"), "ImageType") ?? "PDF";
            decimal charge = Charge(label.BillableWeight, service, IsInternational(shipment));

            var completed = E(ns, "CompletedShipmentDetail",
                TrackingId(ns, "MasterTrackingId", label.TrackingNumbers[0]),
                E(ns, "ShipmentRating", E(ns, "ActualRateType", "PAYOR_ACCOUNT_SHIPMENT"),
                    E(ns, "ShipmentRateDetails", E(ns, "RateType", "PAYOR_ACCOUNT_SHIPMENT"), E(ns, "RatedWeightMethod", "Actual"),
                        Weight(ns, "TotalBillingWeight", label.BillableWeight), Money(ns, "TotalNetCharge", charge), Money(ns, "TotalNetFedExCharge", charge))),
                numbers.Select((number, i) => E(ns, "CompletedPackageDetails",
                    E(ns, "SequenceNumber", sequence[i]),
                    TrackingId(ns, "TrackingIds", number),
                    E(ns, "Label", E(ns, "Type", "LABEL"), E(ns, "ImageType", imageType),
                        E(ns, "Parts", E(ns, "DocumentPartSequenceNumber", "1"), E(ns, "Image", Convert.ToBase64String(LabelImage(imageType, number))))))));

            return Reply(ns, "ProcessShipmentReply", "SUCCESS", "0000", "Success", completed);
        }

        private XElement Void(XNamespace ns, XElement request)
        {
            string number = Value(Find(request, "TrackingId"), "TrackingNumber");
            Label label = labels.FirstOrDefault(x => x.TrackingNumbers.Contains(number));
            if (label == null || label.Voided)
            {
                return Reply(ns, "ShipmentReply", "ERROR", "8159", "Shipment Delete was requested for a tracking number already in a deleted state or not found.");
            }

            label.Voided = true;
            return Reply(ns, "ShipmentReply", "SUCCESS", "0000", "Success");
        }

        private XElement Close(XNamespace ns, XElement request, string replyName, params string[] services)
        {
            DateTime upTo = ParseTime(Value(request, "TimeUpToWhichShipmentsAreToBeClosed")) ?? DateTime.MaxValue;
            List<Label> closing = labels.Where(x => !x.Voided && !x.Closed && services.Contains(x.Service) && x.ShipTime <= upTo).ToList();
            if (closing.Count == 0)
            {
                return Reply(ns, replyName, "NOTE", "0000", "No shipments to close");
            }

            closing.ForEach(x => x.Closed = true);
            if (replyName == "SmartPostCloseReply")
            {
                return Reply(ns, replyName, "SUCCESS", "0", "Success");
            }

            string manifest = string.Join("\r\n", closing.SelectMany(x => x.TrackingNumbers.Select(n => n + " " + x.Service + " " + x.ShipTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))));
            return Reply(ns, replyName, "SUCCESS", "0", "Success",
                E(ns, "Manifest", E(ns, "FileName", "Manifest_" + (++next)), E(ns, "File", Convert.ToBase64String(Encoding.ASCII.GetBytes(manifest)))));
        }

        private XElement Track(XNamespace ns, XElement request)
        {
            string number = Value(Find(request, "SelectionDetails", "PackageIdentifier"), "Value");
            Label label = labels.FirstOrDefault(x => x.TrackingNumbers.Contains(number));
            if (label == null)
            {
                return Reply(ns, "TrackReply", "ERROR", "9040", "This tracking number cannot be found.");
            }

            // The events are made up from the label's own flags rather than from scans, as the
            // real tracking service's are. A label gets at most two events: the ship time, and a
            // pickup exactly six hours later once it is closed and not voided. The newest event is
            // inserted first, and every event carries the shipper's address rather than a location
            // along the way.
            string status = label.Voided ? "Shipment cancelled" : label.Closed ? "In transit" : "Shipment information sent to FedEx";
            var events = new List<XElement> { Event(ns, label.ShipTime, "Shipment information sent to FedEx", label) };
            if (label.Closed && !label.Voided)
            {
                events.Insert(0, Event(ns, label.ShipTime.AddHours(6), "Picked up", label));
            }

            return Reply(ns, "TrackReply", "SUCCESS", "0", "Request was successfully processed.",
                E(ns, "CompletedTrackDetails", E(ns, "TrackDetails", E(ns, "StatusDetail", E(ns, "Description", status)), events)));
        }

        private static XElement Event(XNamespace ns, DateTime time, string description, Label label) =>
            E(ns, "Events", E(ns, "Timestamp", time.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)), E(ns, "EventDescription", description),
                E(ns, "Address", E(ns, "City", label.City), E(ns, "StateOrProvinceCode", label.State), E(ns, "CountryCode", label.Country)));

        private static decimal Charge(decimal billableWeight, string service, bool international)
        {
            string[] list = InternationalServices.Contains(service) ? InternationalServices : DomesticServices;
            int place = Math.Max(0, Array.IndexOf(list, service));
            decimal charge = (5.00m + 1.25m * billableWeight) * (1 + 0.5m * place) * (international ? 3 : 1);
            return Math.Round(charge, 2);
        }

        private static decimal BillableWeight(XElement shipment)
        {
            var items = Find(shipment).Elements().Where(x => x.Name.LocalName == "RequestedPackageLineItems").ToList();
            if (items.Count == 0)
            {
                return Pounds(Find(shipment, "TotalWeight"));
            }

            return items.Sum(item =>
            {
                XElement dims = Find(item, "Dimensions");
                decimal cube = Number(dims, "Length") * Number(dims, "Width") * Number(dims, "Height");
                if (Value(dims, "Units") == "CM")
                {
                    cube /= 16.387064m;
                }

                return Math.Max(Pounds(Find(item, "Weight")), Math.Round(cube / 139m, 2));
            });
        }

        private static decimal Pounds(XElement weight) => Number(weight, "Value") * (Value(weight, "Units") == "KG" ? 2.20462m : 1m);

        private static bool IsInternational(XElement shipment)
        {
            string from = Value(Find(shipment, "Shipper", "Address"), "CountryCode");
            string to = Value(Find(shipment, "Recipient", "Address"), "CountryCode");
            return from != null && to != null && !string.Equals(from, to, StringComparison.OrdinalIgnoreCase);
        }

        private static int TransitIndex(string service)
        {
            switch (service)
            {
                case "STANDARD_OVERNIGHT":
                case "PRIORITY_OVERNIGHT": return 0;
                case "FEDEX_2_DAY":
                case "INTERNATIONAL_PRIORITY": return 1;
                case "FEDEX_EXPRESS_SAVER": return 2;
                default: return 4;
            }
        }

        private static byte[] LabelImage(string imageType, string trackingNumber)
        {
            switch (imageType)
            {
                case "ZPLII": return Encoding.ASCII.GetBytes("^XA^FO50,50^A0N,40,40^FDTRK# " + trackingNumber + "^FS^FO50,120^BCN,100^FD" + trackingNumber + "^FS^XZ");
                case "EPL2": return Encoding.ASCII.GetBytes("N\r\nA50,50,0,4,1,1,N,\"TRK# " + trackingNumber + "\"\r\nB50,120,0,1,2,4,100,N,\"" + trackingNumber + "\"\r\nP1\r\n");
                case "PNG":
                    using (var bitmap = new Bitmap(400, 600))
                    using (var stream = new MemoryStream())
                    {
                        bitmap.Save(stream, ImageFormat.Png);
                        return stream.ToArray();
                    }
                default:
                    string text = "BT /F1 24 Tf 72 720 Td (TRK# " + trackingNumber + ") Tj ET";
                    return Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n" +
                        "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 288 432]/Contents 4 0 R/Resources<</Font<</F1 5 0 R>>>>>>endobj\n" +
                        "4 0 obj<</Length " + text.Length + ">>stream\n" + text + "\nendstream endobj\n5 0 obj<</Type/Font/Subtype/Type1/BaseFont/Helvetica>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");
            }
        }

        private static XElement Reply(XNamespace ns, string name, string severity, string code, string message, params object[] content) =>
            E(ns, name, E(ns, "HighestSeverity", severity),
                E(ns, "Notifications", E(ns, "Severity", severity), E(ns, "Source", "standin"), E(ns, "Code", code), E(ns, "Message", message)), content);

        private static XElement RatedDetail(XNamespace ns, string rateType, decimal charge) =>
            E(ns, "RatedShipmentDetails", E(ns, "ShipmentRateDetail", E(ns, "RateType", rateType), Money(ns, "TotalNetCharge", charge), Money(ns, "TotalNetFedExCharge", charge)));

        private static XElement Money(XNamespace ns, string name, decimal amount) =>
            E(ns, name, E(ns, "Currency", "USD"), E(ns, "Amount", amount.ToString(CultureInfo.InvariantCulture)));

        private static XElement Weight(XNamespace ns, string name, decimal pounds) =>
            E(ns, name, E(ns, "Units", "LB"), E(ns, "Value", pounds.ToString(CultureInfo.InvariantCulture)));

        private static XElement TrackingId(XNamespace ns, string name, string number) =>
            E(ns, name, E(ns, "TrackingIdType", "FEDEX"), E(ns, "TrackingNumber", number));

        private static XElement E(XNamespace ns, string name, params object[] content) => new XElement(ns + name, content);

        private static XElement Find(XElement element, params string[] path)
        {
            foreach (string step in path)
            {
                element = element?.Elements().FirstOrDefault(x => x.Name.LocalName == step);
            }

            return element ?? new XElement("none");
        }


        private static decimal Number(XElement element, string name) =>
            decimal.TryParse(Value(element, name), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : 0m;

        private static DateTime? ParseTime(string value) =>
            DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime time) ? time : (DateTime?) null;
    }
}
