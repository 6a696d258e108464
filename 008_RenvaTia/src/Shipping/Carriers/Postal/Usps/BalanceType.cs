namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// The balance column's text while an account's balance is not yet known (UspsAccountsControl); a hidden-string
    /// table: it names no text, so the description lookup hands the name back
    /// </summary>
    public enum BalanceType
    {
        Unknown
    }
}
