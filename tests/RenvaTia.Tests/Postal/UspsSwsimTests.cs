/*
 * Exercises the SWSIM v152 proxy against a local server whose account holds 20 of postage. A label
 * bought through it comes back with a tracking number, a transaction id and the balance reduced by
 * its rate. An HTML 503 page instead of SOAP raises InvalidSoapResponseException, carrying the
 * status and body. SoapLog gives the proxies a log entry that records nothing.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using Selteza.Shared.Net;
using Stubs.UspsSwsim;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    public class UspsSwsimTests : IDisposable
    {
        /// <summary>
        /// Each test gets a new server, which is disposed in Dispose.
        /// </summary>
        private readonly SwsimStandIn server = new SwsimStandIn();
        private readonly SoapLog log = new SoapLog();

        public UspsSwsimTests() => server.AddAccount("shipper", "secret", 20m);

        public void Dispose() => server.Dispose();


        private static RateV50 Rate(ServiceType service) => new RateV50
        {
            From = new Address { ZIPCode = "63102" }, To = new Address { ZIPCode = "90210" },
            WeightLb = 2, WeightOz = 4, ServiceType = service, ShipDate = new DateTime(2026, 12, 14)
        };

        /// <summary>
        /// A fresh IntegratorTxID per call keeps each purchase distinct; only the credentials,
        /// rate, sender and PNG image type are set.
        /// </summary>
        private static CreateIndiciumResult Label(ISwsimV152 swsim, ServiceType service) => swsim.CreateIndicium(new CreateIndiciumParameters
        {
            Item = new Credentials { Username = "shipper", Password = "secret" }, IntegratorTxID = Guid.NewGuid().ToString(),
            Rate = Rate(service), From = new Address { ZIPCode = "63102" }, ImageType = ImageType.Png
        });

        [Fact]
        public void Label_ComesBackThroughTheProxy_PaidFromThePostage()
        {
            ISwsimV152 swsim = new SwsimV152(log) { Url = server.Url };

            CreateIndiciumResult label = Label(swsim, ServiceType.USPM);

            Assert.False(string.IsNullOrEmpty(label.TrackingNumber));
            Assert.NotEqual(Guid.Empty, label.StampsTxID);
            // For example, a 9.40 rate leaves 10.60 available.
            Assert.Equal(20m - label.Rate.Amount, label.PostageBalance.AvailablePostage);
        }

        [Fact]
        public void AnswerThatIsNotSoap_RaisesInvalidSoapResponse_WithTheBody()
        {
            // Binding to port 0 and stopping at once finds a free port for HttpListener, which
            // needs a full URL prefix rather than port 0.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint) probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using (var page = new HttpListener())
            {
                page.Prefixes.Add(url);
                page.Start();
                // Answers one request asynchronously so that GetRates on this thread can send it.
                page.BeginGetContext(result =>
                {
                    HttpListenerContext context = page.EndGetContext(result);
                    byte[] bytes = Encoding.UTF8.GetBytes("<html>Service down for maintenance</html>");
                    // A 503 with an HTML body is a reply that is not SOAP at all.
                    context.Response.StatusCode = 503;
                    context.Response.StatusDescription = "Service Unavailable";
                    context.Response.ContentType = "text/html";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }, null);

                ISwsimV152 swsim = new SwsimV152(log) { Url = url };
                var error = Assert.Throws<InvalidSoapResponseException>(() =>
                    swsim.GetRates(new Credentials { Username = "shipper", Password = "secret" }, Rate(ServiceType.USPM), Carrier.USPS));

                // The exception keeps the HTTP status and the raw response text, so the page's
                // wording stays visible to a caller.
                Assert.Equal(HttpStatusCode.ServiceUnavailable, error.StatusCode);
                Assert.Contains("maintenance", error.ResponseText);
            }
        }
    }
}

namespace RenvaTia.Tests.Postal
{
    /// <summary>An API log entry for the proxies, as their callers hand one in; what it is given is not read here.</summary>
    internal sealed class SoapLog : ApiLogEntry
    {
        public void LogRequest(string request) { }
        public void LogResponse(string response) { }
    }
}
