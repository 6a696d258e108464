using System;
using RenvaTia.Stores.Platforms.PayPal.WebServices;
using Stubs.PayPalService;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    public class PayPalProxyTests : IDisposable
    {
        private readonly PayPalServiceStandIn service = new PayPalServiceStandIn("merchant", "secret");

        public void Dispose() => service.Dispose();

        /// <summary>
        /// A new binding per call lets each request carry its own password. Subject is left empty.
        /// </summary>
        private PayPalAPISoapBinding Binding(string password)
        {
            var binding = new PayPalAPISoapBinding { Url = service.Url };
            binding.RequesterCredentials = new CustomSecurityHeaderType
            {
                Credentials = new UserIdPasswordType { Username = "merchant", Password = password, Subject = "" }
            };
            return binding;
        }

        [Fact]
        public void TransactionSearch_DownloadsTheTransactionsSinceTheStartDate()
        {
            service.AddTransaction("OLD-1", "Payment", DateTime.UtcNow.AddDays(-30));
            service.AddTransaction("NEW-1", "Payment", DateTime.UtcNow.AddDays(-2));
            service.AddTransaction("NEW-2", "Refund", DateTime.UtcNow.AddDays(-1));

            // The start is seven days back, so OLD-1 at thirty days falls outside, while NEW-1 and
            // NEW-2 fall inside.
            var request = new TransactionSearchRequestType { StartDate = DateTime.UtcNow.AddDays(-7), Version = "101.0" };
            TransactionSearchResponseType response = Binding("secret").TransactionSearch(new TransactionSearchReq { TransactionSearchRequest = request });

            Assert.Equal(AckCodeType.Success, response.Ack);
            Assert.Equal("101.0", response.Version);
            // Newest first: NEW-2 from one day ago precedes NEW-1 from two days ago.
            Assert.Equal(new[] { "NEW-2", "NEW-1" }, Array.ConvertAll(response.PaymentTransactions, t => t.TransactionID));
            Assert.Equal("Refund", response.PaymentTransactions[0].Type);

            var details = Binding("secret").GetTransactionDetails(new GetTransactionDetailsReq { GetTransactionDetailsRequest = new GetTransactionDetailsRequestType { TransactionID = "NEW-1" } });
            Assert.Equal(AckCodeType.Success, details.Ack);
            Assert.NotNull(details.PaymentTransactionDetails);
        }

        [Fact]
        public void FailedCalls_ComeBackAsFailureWithTheServiceErrors()
        {
            service.AddTransaction("T-1", "Payment", DateTime.UtcNow);

            // T-1 lies inside this range, so an empty result can only come from the rejected
            // login.
            var badLogin = Binding("wrong").TransactionSearch(new TransactionSearchReq { TransactionSearchRequest = new TransactionSearchRequestType { StartDate = DateTime.UtcNow.AddDays(-1) } });
            Assert.Equal(AckCodeType.Failure, badLogin.Ack);
            // The test expects this exact error code from a rejected login.
            Assert.Equal("10002", badLogin.Errors[0].ErrorCode);
            Assert.Null(badLogin.PaymentTransactions);

            var unknown = Binding("secret").GetTransactionDetails(new GetTransactionDetailsReq { GetTransactionDetailsRequest = new GetTransactionDetailsRequestType { TransactionID = "NOPE" } });
            Assert.Equal(AckCodeType.Failure, unknown.Ack);
            Assert.Equal("The transaction id is not valid", unknown.Errors[0].LongMessage);
            Assert.Null(unknown.PaymentTransactionDetails);
        }
    }
}
