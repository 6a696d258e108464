namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// The log text for an account whose balance could not be read (UspsAccountsControl); a hidden-string table: it names
    /// no text, so the description lookup hands the name back
    /// </summary>
    public enum Express1Reseller
    {
        ResellerType
    }
}
