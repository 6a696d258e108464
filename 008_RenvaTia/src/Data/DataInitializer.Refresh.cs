namespace RenvaTia.Data
{
    public static partial class DataInitializer
    {
        /// <summary>
        /// The settings changed (the refresh controller's signal, as the caches get it). Nothing to drop: GetSettings
        /// reads the configuration row afresh each time.
        /// </summary>
        public static void CheckForChangesNeeded()
        {
        }
    }
}
