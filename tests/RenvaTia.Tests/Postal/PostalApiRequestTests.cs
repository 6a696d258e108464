using RenvaTia.Shipping.Carriers.Postal;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    /// <summary>Buying postage for a postal account and reading its balance (PostalApiRequest, as the account dialogs use it).</summary>
    public class PostalApiRequestTests
    {
        private class Account : PostalAccount
        {
            public decimal Balance = 10m;
            public decimal GetPostageBalance() => Balance;
            public void SetPostageBalance(decimal amount) => Balance += amount;
        }

        [Fact]
        public void BoughtPostageShowsInTheBalanceReadAfterwards()
        {
            Account account = new Account();
            PostalApiRequest request = new PostalApiRequest(account);

            Assert.Equal(10m, request.BalanceTask.Result);

            request.PurchasePostage(25m);

            Assert.Equal(35m, request.Value);
        }
    }
}
