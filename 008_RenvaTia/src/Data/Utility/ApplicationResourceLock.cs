using System.ComponentModel;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// Texts of the database's application resource locks, kept as enum descriptions
    /// </summary>
    public enum ApplicationResourceLock
    {
        /// <summary>
        /// The message when a lock is held elsewhere ({0}: the lock's name)
        /// </summary>
        [Description("The lock '{0}' is held by another RenvaTia process.")]
        GetLockFailureMessageFormat
    }
}
