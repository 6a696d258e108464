using System.Threading.Tasks;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Reads and buys postage for a postal account (the balance shown by the account dialogs).
    /// </summary>
    public class PostalApiRequest
    {
        readonly PostalAccount account;

        /// <summary>
        /// Constructor; starts reading the account's balance in the background
        /// </summary>
        public PostalApiRequest(PostalAccount account)
        {
            this.account = account;
            BalanceTask = Task.Run(() => account.GetPostageBalance());
        }

        /// <summary>
        /// The balance read in the background when the request was made
        /// </summary>
        public Task<decimal> BalanceTask { get; }

        /// <summary>
        /// The account's postage balance, read from the carrier now
        /// </summary>
        public decimal Value => account.GetPostageBalance();

        /// <summary>
        /// Buy the given amount of postage
        /// </summary>
        public void PurchasePostage(decimal amount) => account.SetPostageBalance(amount);
    }
}
