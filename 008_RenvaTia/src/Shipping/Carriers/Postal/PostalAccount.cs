namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// A postal carrier account whose postage balance can be read and bought (EndiciaAccountBalance, UspsAccountBalance).
    /// </summary>
    public interface PostalAccount
    {
        /// <summary>
        /// The account's postage balance as the carrier reports it now
        /// </summary>
        decimal GetPostageBalance();

        /// <summary>
        /// Buy the given amount of postage for the account
        /// </summary>
        void SetPostageBalance(decimal amount);
    }
}
