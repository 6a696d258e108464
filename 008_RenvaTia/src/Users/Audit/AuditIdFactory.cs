using System.Threading;

namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// IDs for audits that roll up the changes of several entities, so they stand under no single entity
    /// </summary>
    public static class AuditIdFactory
    {
        static long lastRollupID;

        /// <summary>
        /// The next rollup ID: negative, so it never meets an entity's key (keys are positive)
        /// </summary>
        public static long GetNextAuditRollupID()
        {
            return Interlocked.Decrement(ref lastRollupID);
        }
    }
}
