namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// A rate's tag whose rates come from particular accounts (UspsServiceGroup), so a footnote can name the account.
    /// Nothing reads it through this interface yet; it only marks the tag.
    /// </summary>
    public interface ISupportAccountBasedFootnote
    {
    }
}
