namespace RenvaTia.Stores.Platforms.Magento.OnlineUpdating
{
    /// <summary>
    /// Message and flag describing an available online update
    /// </summary>
    public class OnlineUpdateSettings
    {
        /// <summary>
        /// The update message
        /// </summary>
        public string UpdateMessage { get; set; } = string.Empty;

        /// <summary>
        /// Whether an update is available
        /// </summary>
        public bool HasUpdate { get; set; }
    }
}
