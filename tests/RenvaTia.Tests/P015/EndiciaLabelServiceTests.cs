using System;
using System.Linq;
using RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService;
using Stubs.EndiciaLabelServer;
using Xunit;

namespace RenvaTia.Tests.P015
{
    public class EndiciaLabelServiceTests : IDisposable
    {
        private readonly EndiciaLabelServerStandIn server = new EndiciaLabelServerStandIn();

        public EndiciaLabelServiceTests() => server.AddAccount("2500001", "phrase", 20.00m);

        public void Dispose() => server.Dispose();

        private EwsLabelService Proxy() => new EwsLabelService { Url = server.Url };

        private static LabelRequest Label(string passPhrase, string mailClass, double weightOz) => new LabelRequest
        {
            AccountID = "2500001", PassPhrase = passPhrase, RequesterID = "lxxx", PartnerTransactionID = "1",
            MailClass = mailClass, WeightOz = weightOz, FromPostalCode = "63102", ToPostalCode = "90210", ToName = "A. Buyer"
        };

        [Fact]
        public void Label_IsPaidFromTheBalance_AndRatesQuoteTheSamePostage()
        {
            using (EwsLabelService service = Proxy())
            {
                PostageRatesResponse rates = service.CalculatePostageRates(new PostageRatesRequest
                {
                    RequesterID = "lxxx", CertifiedIntermediary = new CertifiedIntermediary { AccountID = "2500001", PassPhrase = "phrase" },
                    MailClass = "Domestic", WeightOz = 15.2
                });
                decimal quoted = rates.PostagePrice.Single(p => p.MailClass == "Priority").TotalAmount;

                LabelRequestResponse label = service.GetPostageLabel(Label("phrase", "Priority", 15.2));

                Assert.Equal(0, label.Status);
                Assert.Equal(quoted, label.FinalPostage);
                Assert.False(string.IsNullOrEmpty(label.TrackingNumber));
                Assert.NotEmpty(Convert.FromBase64String(label.Base64LabelImage));

                AccountStatusResponse status = service.GetAccountStatus(new AccountStatusRequest
                {
                    RequesterID = "lxxx", CertifiedIntermediary = new CertifiedIntermediary { AccountID = "2500001", PassPhrase = "phrase" }
                });
                Assert.Equal(20.00m - quoted, status.CertifiedIntermediary.PostageBalance);
            }
        }

        [Fact]
        public void Label_ShortBalanceAnswersTheInsufficientFundsCode_AndWrongPassPhraseFails()
        {
            using (EwsLabelService service = Proxy())
            {
                LabelRequestResponse tooDear = service.GetPostageLabel(Label("phrase", "PriorityExpress", 40));
                Assert.Equal(12503, tooDear.Status);
                Assert.Equal(20.00m, server.Balance("2500001"));

                LabelRequestResponse refused = service.GetPostageLabel(Label("wrong", "First", 3));
                Assert.NotEqual(0, refused.Status);
                Assert.Null(refused.TrackingNumber);
            }
        }
    }
}
