using System;

namespace RenvaTia.Data
{
    /// <summary>
    /// Identity of the database
    /// </summary>
    public interface DatabaseIdentity
    {
        /// <summary>
        /// Gets the database id
        /// </summary>
        Guid GetDatabaseId();

        /// <summary>
        /// Resets the database id
        /// </summary>
        void ResetDatabaseId();
    }
}
