namespace RenvaTia.Stores.Platforms.Newegg.Enums
{
    /// <summary>
    /// Newegg order types
    /// </summary>
    public enum NeweggOrderType
    {
        /// <summary>
        /// All Orders
        /// </summary>
        All,

        /// <summary>
        /// Ship by Newegg
        /// </summary>
        ShipByNewegg,

        /// <summary>
        /// Ship by seller
        /// </summary>
        ShipBySeller,

        /// <summary>
        /// Multi Channel
        /// </summary>
        MultiChannel
    }
}
