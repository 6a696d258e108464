namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// How one computer downloads a store (a computer's entry in the store's download policy)
    /// </summary>
    public enum StoreStatus
    {
        /// <summary>
        /// The computer follows the store's default
        /// </summary>
        Inactive = 0,

        /// <summary>
        /// The computer downloads the store
        /// </summary>
        Active = 1,

        /// <summary>
        /// The computer does not download the store
        /// </summary>
        Unknown = 2
    }
}
