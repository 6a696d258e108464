// Stand-in for the USPS Web Tools host (ShippingAPI.dll, not reachable here): a small HTTP server on loopback. Point
// the setting UspsWebToolsUrl at Url. It answers GET ?API=<name>&XML=<request> from the request itself:
// - a rate request (a Package with ZipOrigination/ZipDestination, or with a Country) gets the domestic classes
//   (First-Class 0, Priority 1, Express 3, Parcel Post 4, Media 6) or the international services (Express 1,
//   Priority 2, First-Class 15), priced from the package's pounds and ounces and, at home, a zone from the ZIPs;
// - a domestic label request (FromZip5, ToZip5, WeightInOunces) gets a tracking number made from the request and a
//   PNG label drawn with the addresses, as <White> and <Green> under the request's root renamed ...Response;
// - anything it cannot read, or a package without a weight or ZIPs, gets <Error><Description>.
// The calls it answered are kept in Requests (API name and request XML).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

namespace Stubs.UspsWebTools
{
    public sealed class UspsWebToolsStandIn : IDisposable
    {
        private readonly LoopbackHost host;
        private readonly List<KeyValuePair<string, string>> requests = new List<KeyValuePair<string, string>>();
        private int labels;

        public UspsWebToolsStandIn()
        {
            host = new LoopbackHost(Serve);
            Url = host.Root + "ShippingAPI.dll";
        }

        /// <summary>The endpoint to point UspsWebToolsUrl at.</summary>
        public string Url { get; }

        /// <summary>The calls answered so far: API name and request XML.</summary>
        public IList<KeyValuePair<string, string>> Requests
        {
            get { lock (requests) { return requests.ToArray(); } }
        }

        private void Serve(HttpListenerContext context)
        {
            string api = context.Request.QueryString["API"] ?? "";
            string xml = context.Request.QueryString["XML"] ?? "";
            lock (requests)
            {
                requests.Add(new KeyValuePair<string, string>(api, xml));
            }

            string answer;
            try
            {
                answer = Answer(XElement.Parse(xml)).ToString();
            }
            catch (Exception ex)
            {
                answer = Error(ex.Message).ToString();
            }

            LoopbackHost.Write(context.Response, 200, "text/xml", answer);
        }

        private XElement Answer(XElement request)
        {
            string root = request.Name.LocalName;
            string responseName = (root.EndsWith("Request") ? root.Substring(0, root.Length - 7) : root) + "Response";
            XElement package = request.Element("Package");

            if (package != null)
            {
                double pounds = Number(package, "Pounds") + Number(package, "Ounces") / 16.0;
                if (pounds <= 0)
                {
                    return Error("Please enter the package weight.");
                }

                if (package.Element("Country") != null)
                {
                    return new XElement(responseName, new XElement("Package", new XAttribute("ID", "0"),
                        IntlService(1, "Priority Mail Express International", 44m, 6.5m, pounds),
                        IntlService(2, "Priority Mail International", 32m, 4.75m, pounds),
                        pounds <= 4 ? IntlService(15, "First-Class Package International Service", 15m, 3.5m, pounds) : null));
                }

                string from = (string) package.Element("ZipOrigination") ?? "";
                string to = (string) package.Element("ZipDestination") ?? "";
                if (from.Length < 3 || to.Length < 3)
                {
                    return Error("Please enter a valid ZIP Code for the sender and the recipient.");
                }

                int zone = Zone(from, to);
                return new XElement(responseName, new XElement("Package", new XAttribute("ID", "0"),
                    pounds <= 0.8125 ? Postage(0, "First-Class Package Service", 3.5m + 0.25m * zone + 4m * (decimal) pounds) : null,
                    Postage(1, "Priority Mail", 7m + 1.1m * zone + (0.6m + 0.15m * zone) * (decimal) Math.Ceiling(pounds)),
                    Postage(3, "Priority Mail Express", 24m + 2.5m * zone + (1.5m + 0.3m * zone) * (decimal) Math.Ceiling(pounds)),
                    Postage(4, "Parcel Post", 6m + 0.8m * zone + (0.4m + 0.1m * zone) * (decimal) Math.Ceiling(pounds)),
                    Postage(6, "Media Mail", 3m + 0.6m * (decimal) Math.Ceiling(pounds))));
            }

            string fromZip = (string) request.Element("FromZip5") ?? "";
            string toZip = (string) request.Element("ToZip5") ?? "";
            int ounces = (int) Number(request, "WeightInOunces");
            if (fromZip.Length < 5 || toZip.Length < 5 || ounces <= 0)
            {
                return Error("The label request needs the sender's and recipient's ZIP Codes and the weight.");
            }

            int number = Interlocked.Increment(ref labels);
            string tracking = "9400" + Digits(fromZip) + Digits(toZip) + (ounces % 10000).ToString("0000") + (number % 1000000).ToString("000000");
            return new XElement(responseName,
                new XElement("White", tracking),
                new XElement("Green", Label(request, tracking)));
        }

        private static XElement Postage(int classId, string name, decimal rate) =>
            new XElement("Postage", new XAttribute("CLASSID", classId), new XAttribute("CLASSNAME", name),
                new XElement("MailService", name), new XElement("Rate", Math.Round(rate, 2).ToString(CultureInfo.InvariantCulture)));

        private static XElement IntlService(int id, string name, decimal first, decimal perPound, double pounds) =>
            new XElement("Service", new XAttribute("ID", id),
                new XElement("Postage", Math.Round(first + perPound * (decimal) Math.Ceiling(pounds), 2).ToString(CultureInfo.InvariantCulture)),
                new XElement("SvcDescription", name));

        private static XElement Error(string description) =>
            new XElement("Error", new XElement("Number", "-2147219401"), new XElement("Source", "UspsWebToolsStandIn"), new XElement("Description", description));

        private static double Number(XElement parent, string name) =>
            double.TryParse((string) parent.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : 0;

        // a zone 1 to 8 from how far apart the ZIPs' first three digits are
        private static int Zone(string from, string to) =>
            int.TryParse(from.Substring(0, 3), out int a) && int.TryParse(to.Substring(0, 3), out int b) ? Math.Min(8, 1 + Math.Abs(a - b) / 100) : 8;

        private static string Digits(string zip) => new string(zip.Where(char.IsDigit).Take(5).ToArray()).PadLeft(5, '0');

        // a 4x6 label at 50 dpi: the sender, the recipient and the tracking number, as base64 PNG
        private static string Label(XElement request, string tracking)
        {
            using (Bitmap bitmap = new Bitmap(200, 300))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 7))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                string text = string.Join("\n", new[] { "FromName", "FromAddress1", "FromCity", "FromZip5", "", "ToName", "ToAddress1", "ToCity", "ToZip5" }
                    .Select(n => n.Length == 0 ? "" : (string) request.Element(n) ?? "")) + "\n\n" + tracking;
                graphics.DrawString(text, font, Brushes.Black, new RectangleF(5, 5, 190, 290));
                bitmap.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public void Dispose()
        {
            host.Dispose();
        }
    }
}
