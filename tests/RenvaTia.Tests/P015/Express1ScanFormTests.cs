using System;
using System.Linq;
using System.Web.Services.Protocols;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36;
using ImageType = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType;
using Stubs.UspsSwsim;
using Xunit;

namespace RenvaTia.Tests.P015
{
    public class Express1ScanFormTests : IDisposable
    {
        private readonly Express1SwsimStandIn server = new Express1SwsimStandIn();

        public Express1ScanFormTests() => server.AddAccount("shipper", "secret");

        public void Dispose() => server.Dispose();

        private string[] ScanForm(string password, params Guid[] labels)
        {
            using (var swsim = new SwsimV36 { Url = server.Url })
            {
                swsim.CreateScanForm(new Credentials { Username = "shipper", Password = password }, labels,
                    new Address { ZIPCode = "63102" }, ImageType.Gif, false, null, false, out string scanFormIds, out string urls);
                return new[] { scanFormIds, urls };
            }
        }

        [Fact]
        public void ScanForm_GivesEveryFormExpress1Made_SpaceSeparated()
        {
            Guid[] labels = Enumerable.Range(0, Express1SwsimStandIn.FormSize + 1).Select(_ => Guid.NewGuid()).ToArray();
            foreach (Guid label in labels)
            {
                server.AddLabel("shipper", label);
            }

            string[] answer = ScanForm("secret", labels);

            Assert.Equal("E1SCAN1 E1SCAN2", answer[0]);
            Assert.Equal(server.Url + "scanform/E1SCAN1 " + server.Url + "scanform/E1SCAN2", answer[1]);
            Assert.Contains("can't go on a scan form", Assert.ThrowsAny<SoapException>(() => ScanForm("secret", labels[0])).Message);
            Assert.ThrowsAny<SoapException>(() => ScanForm("wrong", Guid.NewGuid()));
        }
    }
}
