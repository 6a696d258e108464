using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web.Services.Protocols;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using Selteza.Shared.Net;
using Stubs.UspsSwsim;
using Xunit;

namespace RenvaTia.Tests.P015
{
    public class UspsSwsimTests : IDisposable
    {
        private readonly SwsimStandIn server = new SwsimStandIn();
        private readonly UnreadLog log = new UnreadLog();

        public UspsSwsimTests() => server.AddAccount("shipper", "secret", 20m);

        public void Dispose() => server.Dispose();

        private sealed class UnreadLog : ApiLogEntry
        {
            public void LogRequest(string request) { }
            public void LogResponse(string response) { }
        }

        private static RateV50 Rate(ServiceType service) => new RateV50
        {
            From = new Address { ZIPCode = "63102" }, To = new Address { ZIPCode = "90210" },
            WeightLb = 2, WeightOz = 4, ServiceType = service, ShipDate = new DateTime(2026, 12, 14)
        };

        [Fact]
        public void Rates_AreThePricesForTheWeightAndZone_OneServiceWhenAsked()
        {
            ISwsimV152 swsim = new SwsimV152(log) { Url = server.Url };
            var credentials = new Credentials { IntegrationID = Guid.NewGuid(), Username = "shipper", Password = "secret" };
            int zone = SwsimStandIn.Zone("63102", "90210");

            RateV50[] all = swsim.GetRates(credentials, Rate(ServiceType.Unknown), Carrier.USPS);
            RateV50[] priority = swsim.GetRates(credentials, Rate(ServiceType.USPM), Carrier.USPS);

            Assert.Equal(new[] { ServiceType.USFC, ServiceType.USPM, ServiceType.USXM }, all.Select(r => r.ServiceType).OrderBy(s => s).ToArray());
            Assert.Equal(SwsimStandIn.Price("US-PM", 2.25, zone), priority.Single().Amount);
            Assert.Equal(zone, priority.Single().Zone);
            Assert.Equal("90210", priority.Single().To.ZIPCode);
        }

        private static CreateIndiciumResult Label(ISwsimV152 swsim, ServiceType service) => swsim.CreateIndicium(new CreateIndiciumParameters
        {
            Item = new Credentials { Username = "shipper", Password = "secret" }, IntegratorTxID = Guid.NewGuid().ToString(),
            Rate = Rate(service), From = new Address { ZIPCode = "63102" }, ImageType = ImageType.Png
        });

        [Fact]
        public void Label_IsPaidFromThePostage_AndRefusedWhenThePostageIsShort()
        {
            ISwsimV152 swsim = new SwsimV152(log) { Url = server.Url };
            decimal price = SwsimStandIn.Price("US-PM", 2.25, SwsimStandIn.Zone("63102", "90210"));

            CreateIndiciumResult label = Label(swsim, ServiceType.USPM);

            Assert.StartsWith("9400", label.TrackingNumber);
            Assert.NotEqual(Guid.Empty, label.StampsTxID);
            Assert.Equal(price, label.Rate.Amount);
            Assert.Equal(20m - price, label.PostageBalance.AvailablePostage);
            var refused = Assert.ThrowsAny<SoapException>(() => Label(swsim, ServiceType.USXM));
            Assert.Contains("Insufficient postage", refused.Message);
        }

        [Fact]
        public void ScanForm_TakesEachLabelOnce_AndListsTheOthersAsFailed()
        {
            ISwsimV152 swsim = new SwsimV152(log) { Url = server.Url };
            var credentials = new Credentials { Username = "shipper", Password = "secret" };
            Guid first = Label(swsim, ServiceType.USFC).StampsTxID, second = Label(swsim, ServiceType.USFC).StampsTxID;
            string integratorTxId = Guid.NewGuid().ToString();

            swsim.CreateManifest(credentials, ref integratorTxId, new[] { first, second }, null, null, false, null, new Address { ZIPCode = "63102" },
                ImageType.Png, false, ManifestType.ScanForm, 0, out EndOfDayManifest[] manifests);
            var again = Assert.ThrowsAny<SoapException>(() => swsim.CreateManifest(credentials, ref integratorTxId, new[] { second, Guid.Empty }, null, null,
                false, null, new Address { ZIPCode = "63102" }, ImageType.Png, false, ManifestType.ScanForm, 0, out manifests));

            Assert.StartsWith(server.Url + "manifest/SCAN-", manifests.Single().ManifestUrl);
            Assert.Equal(new[] { second, Guid.Empty }, again.Detail.ChildNodes.Cast<System.Xml.XmlNode>()
                .Where(n => n.Attributes["type"]?.Value == "failed").Select(n => Guid.Parse(n.Attributes["id"].Value)).ToArray());
        }

        [Fact]
        public void WrongPassword_IsASoapFault()
        {
            ISwsimV152 swsim = new SwsimV152(log) { Url = server.Url };
            var credentials = new Credentials { Username = "shipper", Password = "wrong" };

            var fault = Assert.ThrowsAny<SoapException>(() => swsim.GetRates(credentials, Rate(ServiceType.USPM), Carrier.USPS));
            Assert.Contains("Invalid username or password", fault.Message);
        }

        [Fact]
        public void AnswerThatIsNotSoap_RaisesInvalidSoapResponse_WithTheBody()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint) probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using (var page = new HttpListener())
            {
                page.Prefixes.Add(url);
                page.Start();
                page.BeginGetContext(result =>
                {
                    HttpListenerContext context = page.EndGetContext(result);
                    byte[] bytes = Encoding.UTF8.GetBytes("<html>Service down for maintenance</html>");
                    context.Response.StatusCode = 503;
                    context.Response.StatusDescription = "Service Unavailable";
                    context.Response.ContentType = "text/html";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }, null);

                ISwsimV152 swsim = new SwsimV152(log) { Url = url };
                var error = Assert.Throws<InvalidSoapResponseException>(() =>
                    swsim.GetRates(new Credentials { Username = "shipper", Password = "secret" }, Rate(ServiceType.USPM), Carrier.USPS));

                Assert.Equal(HttpStatusCode.ServiceUnavailable, error.StatusCode);
                Assert.Contains("maintenance", error.ResponseText);
            }
        }
    }
}
