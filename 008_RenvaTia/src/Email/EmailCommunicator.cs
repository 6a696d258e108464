using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Email
{
    /// <summary>
    /// Sends the emails waiting in the database without being asked (the idle refresh starts it)
    /// </summary>
    public static class EmailCommunicator
    {
        /// <summary>
        /// Hand the outbox the emails that are due (waiting or to retry, and not held till later), unless it is sending already
        /// </summary>
        public static void StartAutoEmailingIfNeeded()
        {
            if (EmailOutbox.IsActive)
            {
                return;
            }

            EntityCollection<EmailOutboundEntity> due = new EntityCollection<EmailOutboundEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(due, new RelationPredicateBucket(
                    (EmailOutboundFields.SendStatus == (int) EmailOutboundStatus.Pending | EmailOutboundFields.SendStatus == (int) EmailOutboundStatus.SendRetry) &
                    (EmailOutboundFields.DontSendBefore == DBNull.Value | EmailOutboundFields.DontSendBefore <= DateTime.UtcNow)));
            }

            if (due.Count > 0)
            {
                EmailOutbox.Send(due);
            }
        }
    }
}
