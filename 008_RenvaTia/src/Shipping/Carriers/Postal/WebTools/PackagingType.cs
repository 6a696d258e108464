namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// The names PostalResponseHandler saves a Web Tools label's images under, by their API values (not shipped:
    /// each value's API value is its name)
    /// </summary>
    public enum PackagingType
    {
        USPS
    }
}
