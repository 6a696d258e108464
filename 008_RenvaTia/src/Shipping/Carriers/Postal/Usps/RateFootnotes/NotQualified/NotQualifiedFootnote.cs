namespace RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.NotQualified
{
    /// <summary>
    /// Not qualified footnote
    /// </summary>
    public class NotQualifiedFootnote
    {
    }
}
