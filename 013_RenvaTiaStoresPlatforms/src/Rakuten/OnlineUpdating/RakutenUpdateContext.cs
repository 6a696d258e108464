namespace RenvaTia.Stores.Platforms.Rakuten.OnlineUpdating
{
    /// <summary>
    /// request to update tracking information
    /// </summary>
    public class RakutenUpdateContext
    {
        /// <summary>
        /// Order number
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Rakuten Package ID
        /// </summary>
        public string PackageID { get; set; }
    }
}
