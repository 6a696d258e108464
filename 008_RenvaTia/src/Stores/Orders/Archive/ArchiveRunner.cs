using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Stores.Orders.Archive
{
    /// <summary>
    /// Runs the order archive when a user logs on (the main window runs it on a background thread and goes on when it
    /// returns). The archive engine, which would move the orders past the retention days into an archive database, is
    /// not in the code, so no archive is ever set up and there are no orders to move: the run ends at once
    /// </summary>
    [Component]
    public class ArchiveRunner : IArchiveRunner
    {
        /// <summary>
        /// Archive the orders
        /// </summary>
        public void RunArchive()
        {
        }
    }
}
