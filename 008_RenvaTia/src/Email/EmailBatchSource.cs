using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Email
{
    /// <summary>
    /// A job that sends and/or refreshes email
    /// </summary>
    public abstract class EmailBatchSource
    {
        /// <summary>
        /// Get the account for the job
        /// </summary>
        public abstract EmailAccountEntity Account { get; }

        /// <summary>
        /// Get the collection of unsent email ids
        /// </summary>
        public abstract ICollection<long> FetchPendingIds();

        /// <summary>
        /// Get the total count of email in job execution
        /// </summary>
        public abstract int PendingCount();

        /// <summary>
        /// Description of the current job
        /// </summary>
        public abstract string SourceName { get; }
    }
}
