namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Switches of the Buy.com integration
    /// </summary>
    public static class BuyDotComFeatureFlags
    {
        /// <summary>
        /// Whether an order listing is marked done (renamed .remove) once downloaded, so it is not downloaded again
        /// </summary>
        public static bool ShouldDeleteFiles() => true;
    }
}
