using System;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// The database server's clock.
    /// </summary>
    public interface ConnectionProvider
    {
        /// <summary>
        /// The current time according to the server.
        /// </summary>
        DateTime GetCurrentTime();

        /// <summary>
        /// The current UTC time according to the server.
        /// </summary>
        DateTime GetFallbackTime();

        /// <summary>
        /// Re-read the server's clock on next use.
        /// </summary>
        void Invalidate();
    }
}
