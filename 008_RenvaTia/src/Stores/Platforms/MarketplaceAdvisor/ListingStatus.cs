namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// MarketplaceAdvisor listing status
    /// </summary>
    public enum ListingStatus
    {
        /// <summary>
        /// Disabled
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// Active
        /// </summary>
        Active = 1,
        /// <summary>
        /// Inactive
        /// </summary>
        Inactive = 2
    }
}
