// Stand-in for the DalvaVel shipping API (a host that can't be had): a small HTTP server on loopback that
// answers the calls of 011's DalvaVelService (set DalvaVelRestService.BaseUrl, or the setting DalvaVelShippingUrl,
// to BasePath). It connects carrier accounts, rates shipments, sells labels, voids and tracks them and puts them on
// manifests, all computed from the requests it was sent:
// - a rate is 5.00 + 1.25 per billable pound (the greater of weight and length*width*height/139 per package),
//   times 3 when the countries differ, plus 2.00 per place of the service in the carrier's list; the services rated
//   are the request's service_code, else those set in ServiceCodes for the carrier's code;
// - a label costs the rate of its service, its insurance 1% of the insured values; it gets a tracking number per
//   package and download links (PDF, ZPL) served from here;
// - a label voids once; tracking a label gives its creation and, unless voided, an in-transit event;
// - a manifest holds the labels of one carrier; unknown or voided label ids fail with "Invalid label id".
// Every call needs an API-KEY header.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.DalvaVelShipping
{
    public sealed class DalvaVelShippingStandIn : IDisposable
    {
        private sealed class SoldLabel
        {
            public string Id, CarrierId, ServiceCode, From, To;
            public List<string> TrackingNumbers = new List<string>();
            public bool Voided, Manifested;
            public DateTime CreatedAt;
        }

        private readonly LoopbackHost host;
        private readonly Dictionary<string, string> carrierCodes = new Dictionary<string, string>();
        private readonly Dictionary<string, JObject> carrierDetails = new Dictionary<string, JObject>();
        private readonly Dictionary<string, SoldLabel> labels = new Dictionary<string, SoldLabel>();
        private readonly object sync = new object();
        private int next;

        public DalvaVelShippingStandIn()
        {
            host = new LoopbackHost(Serve);
            BasePath = host.Root.TrimEnd('/');
        }

        /// <summary>The host to point the client at.</summary>
        public string BasePath { get; }

        /// <summary>The services rated for each carrier code when a rate request names none.</summary>
        public Dictionary<string, List<string>> ServiceCodes { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The bodies of the requests, in order, as "METHOD path body".</summary>
        public List<string> Requests { get; } = new List<string>();

        /// <summary>Connect a carrier account, as the program does through the connections call; answers its carrier id.</summary>
        public string AddCarrier(string carrierCode, string accountNumber, string nickname)
        {
            lock (sync)
            {
                string id = "se-" + (++next).ToString(CultureInfo.InvariantCulture);
                carrierCodes[id] = carrierCode;
                carrierDetails[id] = new JObject { ["carrier_id"] = id, ["carrier_code"] = carrierCode, ["account_number"] = accountNumber, ["nickname"] = nickname };
                return id;
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try { Answer(context); }
            catch (Exception ex) { Write(context.Response, 500, Errors(ex.Message)); }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string path = request.Url.AbsolutePath.Trim('/');
            string method = request.HttpMethod;
            lock (sync)
            {
                Requests.Add(method + " " + request.Url.PathAndQuery + " " + body);
            }

            Match m;
            if ((m = Regex.Match(path, "^files/(.+)\\.(pdf|zpl)$")).Success)
            {
                WriteFile(context.Response, m.Groups[1].Value, m.Groups[2].Value);
                return;
            }

            // Any non-empty key passes, and none is checked against an account, unlike a real
            // service.
            if (string.IsNullOrEmpty(request.Headers["API-KEY"]))
            {
                Write(context.Response, 401, Errors("An API key is required."));
                return;
            }

            JObject json = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            lock (sync)
            {
                if (method == "POST" && path == "v1/rates") Write(context.Response, 200, Rates(json));
                else if (method == "POST" && path == "v1/labels") Purchase(context.Response, json, null);
                else if (method == "POST" && (m = Regex.Match(path, "^v1/labels/carriers/([^/]+)$")).Success) Purchase(context.Response, json, m.Groups[1].Value);
                else if (method == "PUT" && (m = Regex.Match(path, "^v1/labels/([^/]+)/void$")).Success) Void(context.Response, m.Groups[1].Value);
                else if (method == "GET" && (m = Regex.Match(path, "^v1/labels/([^/]+)/track$")).Success) Track(context.Response, Find(m.Groups[1].Value));
                else if (method == "GET" && path == "v1/tracking")
                    Track(context.Response, labels.Values.FirstOrDefault(x => x.TrackingNumbers.Contains(request.QueryString["tracking_number"])));
                else if (method == "POST" && path == "v1/manifests") Manifest(context.Response, json);
                else if (method == "GET" && path == "v1/carriers")
                    Write(context.Response, 200, new JObject { ["carriers"] = new JArray(carrierDetails.Values.Select(x => (JToken) x.DeepClone())) });
                else if (method == "POST" && (m = Regex.Match(path, "^v1/connections/carriers/([^/]+)$")).Success)
                    Write(context.Response, 200, new JObject { ["carrier_id"] = AddCarrier(m.Groups[1].Value, (string) json["account_number"], (string) json["nickname"]) });
                else if (method == "PUT" && (m = Regex.Match(path, "^v1/connections/carriers/[^/]+/([^/]+)/settings$")).Success)
                    LoopbackHost.Write(context.Response, carrierCodes.ContainsKey(m.Groups[1].Value) ? 204 : 404, null, (string) null);
                else if (method == "DELETE" && (m = Regex.Match(path, "^v1/connections/carriers/[^/]+/([^/]+)$")).Success)
                    Write(context.Response, carrierCodes.Remove(m.Groups[1].Value) && carrierDetails.Remove(m.Groups[1].Value) ? 200 : 404, new JObject());
                else Write(context.Response, 404, Errors("No such call: " + method + " " + path));
            }
        }

        private JObject Rates(JObject json)
        {
            JObject shipment = (JObject) json["shipment"] ?? new JObject();
            var carrierIds = json["rate_options"]?["carrier_ids"]?.Values<string>().ToList() ?? new List<string>();
            var rates = new JArray();
            var invalid = new JArray();
            foreach (string carrierId in carrierIds)
            {
                if (!carrierCodes.TryGetValue(carrierId, out string code))
                {
                    invalid.Add(new JObject { ["carrier_id"] = carrierId, ["error_messages"] = new JArray("Unknown carrier " + carrierId) });
                    continue;
                }

                List<string> services = (string) shipment["service_code"] is string asked ? new List<string> { asked }
                    : ServiceCodes.TryGetValue(code, out var list) ? list : new List<string>();
                foreach (string service in services)
                {
                    rates.Add(new JObject
                    {
                        ["rate_id"] = "se-rate-" + (++next).ToString(CultureInfo.InvariantCulture),
                        ["carrier_id"] = carrierId,
                        ["carrier_nickname"] = (string) carrierDetails[carrierId]["nickname"],
                        ["service_type"] = service,
                        ["service_code"] = service,
                        ["package_type"] = json["rate_options"]?["package_types"]?.First?.ToString() ?? "package",
                        ["shipping_amount"] = Money(Price(shipment, code, service)),
                        ["delivery_days"] = IsInternational(shipment) ? 5 : 2,
                    });
                }
            }

            return new JObject { ["rate_response"] = new JObject { ["rates"] = rates, ["invalid_rates"] = invalid, ["errors"] = new JArray() } };
        }

        private void Purchase(HttpListenerResponse response, JObject json, string carrierFromPath)
        {
            JObject shipment = (JObject) json["shipment"] ?? new JObject();
            string carrierId = carrierFromPath ?? (string) shipment["carrier_id"];
            if (carrierId == null || !carrierCodes.TryGetValue(carrierId, out string code))
            {
                Write(response, 400, Errors("Unknown carrier " + carrierId));
                return;
            }

            string service = (string) shipment["service_code"] ?? "";
            var packages = (shipment["packages"] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            if (carrierFromPath == null && packages.Count == 0)
            {
                Write(response, 400, Errors("A shipment needs a package."));
                return;
            }

            var label = new SoldLabel
            {
                Id = "se-label-" + (++next).ToString(CultureInfo.InvariantCulture),
                CarrierId = carrierId,
                ServiceCode = service,
                From = Place(shipment["ship_from"]),
                To = Place(shipment["ship_to"]),
                CreatedAt = DateTime.UtcNow,
            };
            for (int i = 0; i < Math.Max(1, packages.Count); i++)
            {
                // Tracking numbers are made from the carrier code and a running counter, not in
                // any carrier's own format.
                label.TrackingNumbers.Add(code.ToUpperInvariant().Replace("_", "") + (next * 1000 + i).ToString("D10", CultureInfo.InvariantCulture));
            }

            labels[label.Id] = label;
            double insured = packages.Sum(p => (double?) p["insured_value"]?["amount"] ?? 0);
            var body = new JObject
            {
                ["label_id"] = label.Id,
                ["tracking_number"] = label.TrackingNumbers[0],
                ["shipment_cost"] = Money(Price(shipment, code, service)),
                ["insurance_cost"] = Money(Math.Round(insured / 100, 2)),
                ["label_download"] = Download(label.Id),
                ["packages"] = new JArray(label.TrackingNumbers.Select((t, i) => (JToken) new JObject
                {
                    ["tracking_number"] = t,
                    ["label_download"] = Download(label.Id + "-" + i.ToString(CultureInfo.InvariantCulture)),
                })),
            };
            if (IsInternational(shipment))
            {
                // The customs form is served like any other file here: a blank one-page PDF that
                // only names it, not a filled-in form.
                body["form_download"] = new JObject { ["href"] = BasePath + "/files/" + label.Id + "-customs.pdf" };
            }

            Write(response, 200, body);
        }

        private void Void(HttpListenerResponse response, string labelId)
        {
            SoldLabel label = Find(labelId);
            if (label == null)
            {
                Write(response, 404, Errors("Invalid label id", labelId));
                return;
            }

            bool approved = !label.Voided;
            label.Voided = true;
            Write(response, 200, new JObject { ["approved"] = approved, ["message"] = approved ? "Request for refund submitted." : "The label was already voided." });
        }

        private void Track(HttpListenerResponse response, SoldLabel label)
        {
            if (label == null)
            {
                Write(response, 404, Errors("Invalid label id"));
                return;
            }

            var events = new JArray();
            if (!label.Voided)
            {
                // Tracking events are made up from the label's creation time rather than reported
                // by a carrier. The in-transit event is always two hours after creation and the
                // estimated delivery always three days after, whatever the present time.
                events.Add(Event(label.CreatedAt.AddHours(2), "In transit", label.To));
            }

            events.Add(Event(label.CreatedAt, "Label created", label.From));
            Write(response, 200, new JObject
            {
                ["tracking_number"] = label.TrackingNumbers[0],
                ["status_code"] = label.Voided ? "UN" : "IT",
                ["status_description"] = label.Voided ? "Label voided" : "In Transit",
                ["estimated_delivery_date"] = label.CreatedAt.Date.AddDays(3),
                ["events"] = events,
            });
        }

        private void Manifest(HttpListenerResponse response, JObject json)
        {
            var ids = json["label_ids"]?.Values<string>().ToList() ?? new List<string>();
            var bad = ids.Where(id => Find(id) == null || labels[id].Voided || labels[id].Manifested).ToList();
            if (bad.Count > 0 || ids.Count == 0)
            {
                var errors = new JArray(bad.Select(id => (JToken) new JObject { ["message"] = "Invalid label id", ["label_id"] = id }));
                if (ids.Count == 0)
                {
                    errors.Add(new JObject { ["message"] = "No labels were given." });
                }

                Write(response, 400, new JObject { ["errors"] = errors });
                return;
            }

            var manifests = new JArray();
            foreach (var group in ids.Select(id => labels[id]).GroupBy(x => x.CarrierId))
            {
                string manifestId = "se-manifest-" + (++next).ToString(CultureInfo.InvariantCulture);
                foreach (SoldLabel label in group)
                {
                    label.Manifested = true;
                }

                manifests.Add(new JObject
                {
                    ["manifest_id"] = manifestId,
                    ["form_id"] = "se-form-" + next.ToString(CultureInfo.InvariantCulture),
                    ["created_at"] = DateTime.UtcNow,
                    ["ship_date"] = group.Min(x => x.CreatedAt).Date,
                    ["shipments"] = group.Count(),
                    ["carrier_id"] = group.Key,
                    ["submission_id"] = "se-submission-" + next.ToString(CultureInfo.InvariantCulture),
                    ["manifest_download"] = new JObject { ["href"] = BasePath + "/files/" + manifestId + ".pdf" },
                });
            }

            Write(response, 200, new JObject { ["manifests"] = manifests });
        }

        private SoldLabel Find(string labelId) => labelId != null && labels.TryGetValue(labelId, out var label) ? label : null;

        private double Price(JObject shipment, string carrierCode, string service)
        {
            double pounds = 0;
            foreach (JObject package in (shipment["packages"] as JArray)?.OfType<JObject>() ?? Enumerable.Empty<JObject>())
            {
                double weight = (double?) package["weight"]?["value"] ?? 0;
                if ((string) package["weight"]?["unit"] == "ounce")
                {
                    weight /= 16;
                }

                JToken dims = package["dimensions"];
                double dimWeight = dims == null ? 0 : ((double?) dims["length"] ?? 0) * ((double?) dims["width"] ?? 0) * ((double?) dims["height"] ?? 0) / 139;
                pounds += Math.Max(weight, dimWeight);
            }

            int place = ServiceCodes.TryGetValue(carrierCode, out var services) ? Math.Max(0, services.IndexOf(service)) : 0;
            double price = (5.00 + 1.25 * pounds) * (IsInternational(shipment) ? 3 : 1) + 2.00 * place;
            return Math.Round(price, 2);
        }

        private static bool IsInternational(JObject shipment) =>
            !string.Equals((string) shipment["ship_from"]?["country_code"] ?? "US", (string) shipment["ship_to"]?["country_code"] ?? "US", StringComparison.OrdinalIgnoreCase);

        private static string Place(JToken address) =>
            address == null ? "" : string.Join(" ", new[] { (string) address["city_locality"], (string) address["state_province"], (string) address["postal_code"], (string) address["country_code"] }
                .Where(x => !string.IsNullOrWhiteSpace(x)));

        private static JObject Event(DateTime at, string description, string place)
        {
            string[] parts = place.Split(' ');
            return new JObject
            {
                ["occurred_at"] = at,
                ["description"] = description,
                ["city_locality"] = parts.Length > 0 ? parts[0] : "",
                ["country_code"] = parts.Length > 1 ? parts[parts.Length - 1] : "",
            };
        }

        private JObject Download(string name) => new JObject
        {
            ["href"] = BasePath + "/files/" + name + ".pdf",
            ["pdf"] = BasePath + "/files/" + name + ".pdf",
            ["zpl"] = BasePath + "/files/" + name + ".zpl",
        };

        private static JObject Money(double amount) => new JObject { ["currency"] = "usd", ["amount"] = amount };

        private static JObject Errors(string message, string labelId = null) =>
            new JObject { ["errors"] = new JArray(new JObject { ["message"] = message, ["label_id"] = labelId }) };

        // A PDF of the given objects with its cross-reference table, as a PDF reader needs it
        private static string Pdf(params string[] objects)
        {
            string text = "%PDF-1.4\n", xref = "xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n";
            foreach (string obj in objects)
            {
                xref += text.Length.ToString("D10") + " 00000 n \n";
                text += obj;
            }

            return text + xref + "trailer<</Size " + (objects.Length + 1) + "/Root 1 0 R>>\nstartxref\n" + text.Length + "\n%%EOF\n";
        }

        private static void WriteFile(HttpListenerResponse response, string name, string kind)
        {
            // The files are placeholders. The ZPL prints only the name, and the PDF is a single
            // blank page with the name in a trailing comment; neither holds a barcode or an
            // address.
            string text = kind == "zpl"
                ? "^XA^FO50,50^A0N,40,40^FD" + name + "^FS^XZ"
                : Pdf("1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n", "2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n",
                  "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 288 432]>>endobj\n") + "% " + name + "\n";
            LoopbackHost.Write(response, 200, kind == "zpl" ? "text/plain" : "application/pdf", Encoding.ASCII.GetBytes(text));
        }

        private static void Write(HttpListenerResponse response, int status, JObject body) =>
            LoopbackHost.Write(response, status, "application/json", body.ToString(Formatting.None));

        public void Dispose()
        {
            host.Dispose();
        }
    }
}
