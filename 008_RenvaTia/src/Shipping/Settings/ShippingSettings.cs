namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The shipping settings as the message bus names them
    /// </summary>
    public static class ShippingSettings
    {
        /// <summary>
        /// The name the saved shipping settings are published under
        /// </summary>
        public const string Key = nameof(ShippingSettings);
    }
}
