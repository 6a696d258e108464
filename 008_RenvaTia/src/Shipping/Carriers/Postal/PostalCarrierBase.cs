namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// A promotion option offered when registering a postal account
    /// </summary>
    public interface PostalCarrierBase
    {
        /// <summary>Whether the promotion is still going on</summary>
        bool IsEnabled();

        /// <summary>The label to show</summary>
        string GetLabel();
    }
}
