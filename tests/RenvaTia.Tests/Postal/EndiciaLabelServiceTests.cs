/*
 * Requests a postage label through the Endicia label service proxy from a local label server, then
 * checks the returned label and the charge to the account. Each test builds its own server with
 * one account holding 20.00 and disposes it afterwards, so balances never carry over between
 * tests.
 */
using System;
using System.Linq;
using RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService;
using Stubs.EndiciaLabelServer;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    public class EndiciaLabelServiceTests : IDisposable
    {
        private readonly EndiciaLabelServerStandIn server = new EndiciaLabelServerStandIn();

        public EndiciaLabelServiceTests() => server.AddAccount("2500001", "phrase", 20.00m);

        public void Dispose() => server.Dispose();

        /// <summary>
        /// Account and pass phrase match the account added in the constructor; callers choose only
        /// the pass phrase, mail class and weight.
        /// </summary>
        private static LabelRequest Label(string passPhrase, string mailClass, double weightOz) => new LabelRequest
        {
            AccountID = "2500001", PassPhrase = passPhrase, RequesterID = "lxxx", PartnerTransactionID = "1",
            MailClass = mailClass, WeightOz = weightOz, FromPostalCode = "63102", ToPostalCode = "90210", ToName = "A. Buyer"
        };

        [Fact]
        public void Label_ComesBackThroughTheProxy_PaidFromTheBalance()
        {
            var log = new SoapLog();
            using (EwsLabelService service = new EwsLabelService(log) { Url = server.Url })
            {
                LabelRequestResponse label = service.GetPostageLabel(Label("phrase", "Priority", 15.2));

                Assert.Equal(0, label.Status);
                Assert.False(string.IsNullOrEmpty(label.TrackingNumber));
                Assert.NotEmpty(Convert.FromBase64String(label.Base64LabelImage));
                // The balance must drop by exactly the FinalPostage reported: for example, 20.00
                // minus 7.35 leaves 12.65.
                Assert.Equal(20.00m - label.FinalPostage, server.Balance("2500001"));
            }
        }
    }
}
