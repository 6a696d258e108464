// Stand-in for the USPS (Stamps) SWS/IM web service SwsimV152 (a host that can't be had): answers on loopback from
// the accounts it was given and the requests it is sent. Each call carries the account's credentials, or an
// authenticator the stand-in handed out; wrong ones get a SOAP fault, as the service answers. Rates are the
// stand-in's own tariff: per service a base price plus a price per started pound, times a zone factor worked out
// from the distance between the first three digits of the two ZIP codes (the farthest zone where an address has no
// ZIP code); a rate request gets the services of the carrier it names (US-* for USPS, DHL-EWW for DHL Express), and
// one naming a service that service only, each in the packaging asked. A label (CreateIndicium) costs the rate's
// price from the account's postage, refused when the postage does not cover it, and gets a tracking number and
// transaction id; its url serves a label asked as an image (a picture of its tracking number, service and ZIP codes;
// thermal labels are not drawn). A scan form (CreateManifest) takes the account's labels not yet on one, and lists
// any other transaction id in the fault's detail as failed; its url serves the form's image (a GET), a picture listing
// the form's id and its labels' transaction ids. A label not on a scan form is voided (CancelIndicium) by its
// transaction id and its price goes back to the postage; any other transaction id is a fault. An account's
// information (GetAccountInfo) tells whether it has accepted the terms and conditions, as it was added. An address to
// cleanse (CleanseAddress) comes back as it was sent, marked as matched. A label it issued is tracked (TrackShipment)
// by its tracking number: one event, the label's creation at the time it was bought, at the label's from address. A
// GET of the service's own address answers with the service's namespace, as the service's status page. Every answer
// carries a fresh authenticator.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Stubs.SoapServices;

namespace Stubs.UspsSwsim
{
    public sealed class SwsimStandIn : SoapStandIn
    {
        private static readonly XNamespace Ns = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152";
        private static readonly Dictionary<string, (decimal Base, decimal PerPound, int Days)> Tariff = new Dictionary<string, (decimal, decimal, int)>
        {
            { "US-FC", (4.10m, 0.90m, 4) },
            { "US-PM", (8.20m, 1.60m, 3) },
            { "US-XM", (28.50m, 3.20m, 1) },
            { "DHL-EWW", (42.00m, 5.50m, 2) },
        };

        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        private readonly Dictionary<string, string> authenticators = new Dictionary<string, string>();
        private readonly Dictionary<string, decimal> postage = new Dictionary<string, decimal>();
        private readonly Dictionary<string, bool> termsAccepted = new Dictionary<string, bool>();
        private readonly Dictionary<Guid, (string Username, bool OnManifest)> labels = new Dictionary<Guid, (string, bool)>();
        private readonly Dictionary<Guid, decimal> prices = new Dictionary<Guid, decimal>();
        private readonly Dictionary<string, Guid[]> manifests = new Dictionary<string, Guid[]>();
        private readonly Dictionary<string, (string Username, DateTime Created, XElement From, string[] Picture)> issued =
            new Dictionary<string, (string, DateTime, XElement, string[])>();
        private int nextAuthenticator = 1;
        private int nextNumber = 1;

        public void AddAccount(string username, string password, decimal postageBalance = 0, bool acceptedTerms = true)
        {
            lock (Sync)
            {
                passwords[username] = password;
                postage[username] = postageBalance;
                termsAccepted[username] = acceptedTerms;
            }
        }

        /// <summary>The account's postage left.</summary>
        public decimal Postage(string username)
        {
            lock (Sync)
            {
                return postage[username];
            }
        }

        /// <summary>The status page (the service's own address), the picture of a label, or the image of a scan form made
        /// here: its id and its labels' transaction ids, one a line.</summary>
        protected override byte[] Document(string path)
        {
            if (path.Length == 0)
            {
                return System.Text.Encoding.UTF8.GetBytes(Ns.NamespaceName);
            }
            if (path.StartsWith("label/") && issued.TryGetValue(path.Substring(6), out var label) && label.Picture != null)
            {
                return Picture(label.Picture);
            }
            if (!path.StartsWith("manifest/") || !manifests.TryGetValue(path.Substring(9), out Guid[] ids))
            {
                return null;
            }
            return Picture(new[] { path.Substring(9) }.Concat(ids.Select(id => id.ToString())).ToArray());
        }

        /// <summary>A PNG picture of the lines of text, one under another.</summary>
        private static byte[] Picture(string[] lines)
        {
            using (var image = new System.Drawing.Bitmap(320, 20 * lines.Length + 10))
            using (var graphics = System.Drawing.Graphics.FromImage(image))
            using (var font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9))
            using (var png = new System.IO.MemoryStream())
            {
                graphics.Clear(System.Drawing.Color.White);
                for (int i = 0; i < lines.Length; i++)
                {
                    graphics.DrawString(lines[i], font, System.Drawing.Brushes.Black, 5, 5 + 20 * i);
                }
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                return png.ToArray();
            }
        }

        /// <summary>The zone between two ZIP codes: 1 to 8 by the distance of their three-digit prefixes.</summary>
        public static int Zone(string fromZip, string toZip) =>
            Math.Min(8, 1 + Math.Abs(int.Parse(fromZip.Substring(0, 3)) - int.Parse(toZip.Substring(0, 3))) / 100);

        /// <summary>The stand-in's price of a service for a weight and zone.</summary>
        public static decimal Price(string service, double pounds, int zone) =>
            (Tariff[service].Base + Tariff[service].PerPound * (decimal) Math.Ceiling(pounds)) * (1 + (zone - 1) * 0.1m);

        protected override XElement Answer(XElement request)
        {
            string operation = request.Name.LocalName;
            string username = Caller(request);

            switch (operation)
            {
                case "AuthenticateUser":
                    return new XElement(Ns + "AuthenticateUserResponse", new XElement(Ns + "Authenticator", NewAuthenticator(username)));

                case "GetAccountInfo":
                {
                    string accepted = termsAccepted[username] ? "true" : "false";
                    return new XElement(Ns + "GetAccountInfoResponse",
                        new XElement(Ns + "Authenticator", NewAuthenticator(username)),
                        new XElement(Ns + "AccountInfo", new XElement(Ns + "Terms",
                            new XElement(Ns + "TermsAR", accepted), new XElement(Ns + "TermsSL", accepted), new XElement(Ns + "TermsGP", accepted))));
                }

                case "GetRates":
                {
                    XElement rate = request.Element(Ns + "Rate");
                    string fromZip = (string) rate.Element(Ns + "From").Element(Ns + "ZIPCode");
                    string toZip = (string) rate.Element(Ns + "To").Element(Ns + "ZIPCode");
                    double pounds = Pounds(rate);
                    string asked = (string) rate.Element(Ns + "ServiceType");
                    string carrier = (string) request.Element(Ns + "Carrier");
                    int zone = fromZip == null || toZip == null ? 8 : Zone(fromZip, toZip);

                    return new XElement(Ns + "GetRatesResponse",
                        new XElement(Ns + "Authenticator", NewAuthenticator(username)),
                        new XElement(Ns + "Rates", Tariff.Keys.Where(s => (asked == null || asked == "Unknown" || asked == s) &&
                            (carrier == null || s.StartsWith(carrier == "DHLExpress" ? "DHL-" : "US-"))).Select(service =>
                            new XElement(Ns + "Rate",
                                rate.Element(Ns + "From"),
                                rate.Element(Ns + "To"),
                                new XElement(Ns + "Amount", Price(service, pounds, zone).ToString(CultureInfo.InvariantCulture)),
                                new XElement(Ns + "ServiceType", service),
                                new XElement(Ns + "DeliverDays", Tariff[service].Days.ToString(CultureInfo.InvariantCulture)),
                                rate.Element(Ns + "PackageType"),
                                new XElement(Ns + "Zone", zone)))));
                }

                case "CreateIndicium":
                {
                    XElement rate = request.Element(Ns + "Rate");
                    string service = (string) rate.Element(Ns + "ServiceType");
                    if (service == null || !Tariff.ContainsKey(service))
                    {
                        throw new SoapFault("A label needs one of the services " + string.Join(", ", Tariff.Keys) + ".");
                    }
                    int zone = Zone(rate.Element(Ns + "From").Element(Ns + "ZIPCode").Value, rate.Element(Ns + "To").Element(Ns + "ZIPCode").Value);
                    decimal price = Price(service, Pounds(rate), zone);
                    if (postage[username] < price)
                    {
                        throw new SoapFault("Insufficient postage: the label costs " + price.ToString(CultureInfo.InvariantCulture) + ".");
                    }
                    postage[username] -= price;

                    Guid transaction = Guid.NewGuid();
                    labels[transaction] = (username, false);
                    prices[transaction] = price;
                    string tracking = "9400" + (nextNumber++).ToString("D18", CultureInfo.InvariantCulture);
                    string imageType = (string) request.Element(Ns + "ImageType");
                    issued[tracking] = (username, DateTime.Now, rate.Element(Ns + "From"), imageType == "Zpl" || imageType?.StartsWith("Epl", StringComparison.OrdinalIgnoreCase) == true ? null :
                        new[] { tracking, service, rate.Element(Ns + "From").Element(Ns + "ZIPCode").Value + " to " + rate.Element(Ns + "To").Element(Ns + "ZIPCode").Value });
                    rate.SetElementValue(Ns + "Amount", price.ToString(CultureInfo.InvariantCulture));
                    rate.SetElementValue(Ns + "Zone", zone);

                    return new XElement(Ns + "CreateIndiciumResponse",
                        new XElement(Ns + "Authenticator", NewAuthenticator(username)),
                        new XElement(Ns + "IntegratorTxID", (string) request.Element(Ns + "IntegratorTxID")),
                        new XElement(Ns + "TrackingNumber", tracking),
                        rate,
                        new XElement(Ns + "StampsTxID", transaction),
                        new XElement(Ns + "URL", Url + "label/" + tracking),
                        new XElement(Ns + "PostageBalance",
                            new XElement(Ns + "AvailablePostage", postage[username].ToString(CultureInfo.InvariantCulture)),
                            new XElement(Ns + "ControlTotal", "0")));
                }

                case "CreateManifest":
                {
                    Guid[] asked = request.Element(Ns + "StampsTxIds")?.Elements().Select(e => Guid.Parse(e.Value)).ToArray() ?? new Guid[0];
                    Guid[] failed = asked.Where(id => !labels.TryGetValue(id, out var label) || label.Username != username || label.OnManifest).ToArray();
                    if (failed.Length > 0)
                    {
                        throw new SoapFault("Some of the labels can't go on a scan form.",
                            failed.Select(id => new XElement("transaction", new XAttribute("type", "failed"), new XAttribute("id", id))).ToArray());
                    }
                    foreach (Guid id in asked)
                    {
                        labels[id] = (username, true);
                    }

                    string manifestId = "SCAN-" + (nextNumber++).ToString(CultureInfo.InvariantCulture);
                    manifests[manifestId] = asked;
                    return new XElement(Ns + "CreateManifestResponse",
                        new XElement(Ns + "Authenticator", NewAuthenticator(username)),
                        new XElement(Ns + "IntegratorTxID", (string) request.Element(Ns + "IntegratorTxID")),
                        new XElement(Ns + "EndOfDayManifests", new XElement(Ns + "EndOfDayManifest",
                            new XElement(Ns + "ManifestId", manifestId),
                            new XElement(Ns + "ManifestUrl", Url + "manifest/" + manifestId))));
                }

                case "CancelIndicium":
                {
                    foreach (Guid id in request.Elements(Ns + "StampsTxIDs").SelectMany(e => e.Elements()).Select(e => Guid.Parse(e.Value)))
                    {
                        if (!labels.TryGetValue(id, out var label) || label.Username != username || label.OnManifest)
                        {
                            throw new SoapFault("The label " + id + " can't be voided.");
                        }
                        labels.Remove(id);
                        postage[username] += prices[id];
                    }
                    return new XElement(Ns + "CancelIndiciumResponse", new XElement(Ns + "Authenticator", NewAuthenticator(username)));
                }

                case "CleanseAddress":
                {
                    XElement address = request.Element(Ns + "Address");
                    return new XElement(Ns + "CleanseAddressResponse",
                        new XElement(Ns + "Authenticator", NewAuthenticator(username)),
                        address,
                        new XElement(Ns + "AddressMatch", "true"),
                        new XElement(Ns + "CityStateZipOK", "true"),
                        new XElement(Ns + "ResidentialDeliveryIndicator", string.IsNullOrEmpty((string) address.Element(Ns + "Company")) ? "Y" : "N"),
                        new XElement(Ns + "IsPOBox", "false"),
                        new XElement(Ns + "VerificationLevel", "Maximum"));
                }

                case "TrackShipment":
                {
                    string tracking = (string) request.Element(Ns + "TrackingNumber");
                    if (tracking == null || !issued.TryGetValue(tracking, out var label) || label.Username != username)
                    {
                        throw new SoapFault("No label " + tracking + " was issued to the account.");
                    }
                    return new XElement(Ns + "TrackShipmentResponse",
                        new XElement(Ns + "Authenticator", NewAuthenticator(username)),
                        new XElement(Ns + "TrackingEvents", new XElement(Ns + "TrackingEvent",
                            new XElement(Ns + "Timestamp", label.Created.ToString("s", CultureInfo.InvariantCulture)),
                            new XElement(Ns + "Event", "Shipping label created"),
                            new XElement(Ns + "TrackingEventType", "ElectronicNotification"),
                            new XElement(Ns + "City", (string) label.From.Element(Ns + "City")),
                            new XElement(Ns + "State", (string) label.From.Element(Ns + "State")),
                            new XElement(Ns + "Zip", (string) label.From.Element(Ns + "ZIPCode")),
                            new XElement(Ns + "Country", "US"))));
                }

                default:
                    throw new SoapFault("Unknown operation " + operation + ".");
            }
        }

        /// <summary>The account the request's credentials or authenticator name; a fault when they name none.</summary>
        private string Caller(XElement request)
        {
            XElement credentials = request.Element(Ns + "Credentials");
            if (credentials != null)
            {
                string username = (string) credentials.Element(Ns + "Username");
                if (username != null && passwords.TryGetValue(username, out string password) && password == (string) credentials.Element(Ns + "Password"))
                {
                    return username;
                }
                throw new SoapFault("Invalid username or password.");
            }

            string authenticator = (string) request.Element(Ns + "Authenticator");
            if (authenticator != null && authenticators.TryGetValue(authenticator, out string owner))
            {
                authenticators.Remove(authenticator);
                return owner;
            }
            throw new SoapFault("Invalid conversation token.");
        }

        private string NewAuthenticator(string username)
        {
            string authenticator = "auth-" + (nextAuthenticator++).ToString(CultureInfo.InvariantCulture);
            authenticators[authenticator] = username;
            return authenticator;
        }

        private static double Pounds(XElement rate) => Number(rate, "WeightLb") + Number(rate, "WeightOz") / 16;

        private static double Number(XElement parent, string name) =>
            double.Parse((string) parent.Element(Ns + name) ?? "0", CultureInfo.InvariantCulture);
    }
}
