namespace RenvaTia.Stores.Orders.Archive
{
    /// <summary>
    /// Runs the order archive (the main window starts it on a background thread)
    /// </summary>
    public interface IArchiveRunner
    {
        /// <summary>
        /// Archive the orders
        /// </summary>
        void RunArchive();
    }
}
