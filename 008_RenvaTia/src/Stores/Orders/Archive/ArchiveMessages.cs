namespace RenvaTia.Stores.Orders.Archive
{
    /// <summary>
    /// OrderArchiver Errors
    /// </summary>
    public static class ArchiveMessages
    {
        /// <summary>
        /// Error message used when attempting an action that is not available while in an archive.
        /// </summary>
        public const string ArchiveFeatureUnavailableMessage = "This feature is not available in an archive.";

        /// <summary>
        /// Error message used when attempting to fetch rates while in an archive.
        /// </summary>
        public const string ArchiveRatesUnavailableMessage = "Rates are not retrieved in an archive.";
    }
}
