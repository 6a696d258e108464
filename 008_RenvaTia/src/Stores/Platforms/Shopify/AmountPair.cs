namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Two values kept together, equal when both are
    /// </summary>
    public struct AmountPair<TShop, TPresentment>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AmountPair(TShop shopAmount, TPresentment presentmentAmount)
        {
            ShopAmount = shopAmount;
            PresentmentAmount = presentmentAmount;
        }

        /// <summary>
        /// The first value
        /// </summary>
        public TShop ShopAmount { get; }

        /// <summary>
        /// The second value
        /// </summary>
        public TPresentment PresentmentAmount { get; }
    }
}
