namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// DHL Express helpers
    /// </summary>
    public static class DhlUtility
    {
        /// <summary>
        /// Told when a DHL Express option can't be had through the account connected through DalvaVel
        /// </summary>
        public const string NotAvailableOnUpgradeMessage = "is not available with a DHL Express account connected through DalvaVel.";
    }
}
