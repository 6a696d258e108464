using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using System.Linq;

namespace RenvaTia.Email
{
    /// <summary>
    /// EmailWorkItem for sending multiple email messages with the same account.
    /// </summary>
    public class EmailAccountBatch : EmailBatchSource
    {
        EmailAccountEntity account;
        List<long> emailIds;
        int count;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailAccountBatch(EmailAccountEntity account, IEnumerable<long> emailIds)
        {
            if (account == null)
            {
                throw new ArgumentNullException("account");
            }

            this.account = account;
            this.emailIds = emailIds.ToList<long>();
            this.count = this.emailIds.Count;
        }

        /// <summary>
        /// Gets the the account.
        /// </summary>
        public override EmailAccountEntity Account
        {
            get { return this.account; }
        }

        /// <summary>
        /// Gets all emails inside this work item.
        /// </summary>
        public override ICollection<long> FetchPendingIds()
        {
            List<long> ids = this.emailIds;
            this.emailIds = new List<long>();
            return ids;
        }

        /// <summary>
        /// Gets the number of emails inside this work item.
        /// </summary>
        public override int PendingCount()
        {
            return this.count;
        }

        /// <summary>
        /// Gets the display name for this work item.
        /// </summary>
        public override string SourceName
        {
            get { return String.Format("{0} emails", this.count); }
        }
    }
}
