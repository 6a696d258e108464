namespace RenvaTia.Stores.Platforms.Ebay.OrderCombining
{
    /// <summary>
    /// Delegate for order combining events
    /// </summary>
    public delegate void OrderCombiningHandler(object sender, CommentCompletedEventArgs e);

    /// <summary>
    /// Whether combining is enabled
    /// </summary>
    public enum CombineOption
    {
        /// <summary>
        /// Disabled is 0, so an unset or default value means combining is off.
        /// </summary>
        Disabled = 0,
        Enabled = 1
    }
}
