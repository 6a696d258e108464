using System;
using System.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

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

        /// <summary>
        /// Record an action that no entity change records: an Audit row of the action, by the logged on user and computer, now
        /// </summary>
        public static void LogAction(AuditActionType action)
        {
            AuditEntity audit = new AuditEntity
            {
                UserID = UserSession2.User?.UserID ?? 0,
                ComputerID = UserSession2.Computer?.ComputerID ?? 0,
                Reason = (int) AuditReasonType.Default,
                Date = DateTime.UtcNow,
                Action = (int) action
            };

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(audit);
            }
        }
    }
}
