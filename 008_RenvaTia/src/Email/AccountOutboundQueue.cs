using System;
using System.Collections.Generic;
using System.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Email
{
    /// <summary>
    /// Job for fetching emails
    /// </summary>
    public class AccountOutboundQueue : EmailBatchSource
    {
        // account to fetch from
        EmailAccountEntity account;

        // last time the job was created
        DateTime lastTime = DateTime.UtcNow;

        // how many messages per connection - not sure what an ideal number is here...
        static int messageLimit = 50;

        /// <summary>
        /// Constructor,
        /// </summary>
        public AccountOutboundQueue(EmailAccountEntity account)
        {
            if (account == null)
            {
                throw new ArgumentNullException("account");
            }

            this.account = account;
        }

        /// <summary>
        /// Account to fetch from
        /// </summary>
        public override EmailAccountEntity Account
        {
            get { return account; }
        }

        /// <summary>
        /// Count of how many messages this job references
        /// </summary>
        public override int PendingCount()
        {
            var adapter = DataConnection2.CreateAdapter();
            return EmailOutboundCollection.GetCount(adapter, CreatePredicate());
        }

        /// <summary>
        /// Get a text description of this job
        /// </summary>
        public override string SourceName
        {
            get { return "Checking for new emails"; }
        }

        /// <summary>
        /// Retrieve a collection of unsent email id's
        /// </summary>
        public override ICollection<long> FetchPendingIds()
        {
            // only care about the IDs
            ResultsetFields fields = new ResultsetFields(1);
            fields.DefineField(EmailOutboundFields.EmailOutboundID, 0, "EmailOutboundID", "");

            IPredicate predicate = CreatePredicate();

            using (DataConnection2 adapter = new DataConnection2())
            {
                // build the collection of IDs
                List<long> ids = new List<long>();

                // grab the specific set of ID's from the query
                using (IDataReader reader = adapter.FetchDataReader(
                    fields, new RelationPredicateBucket(predicate), 
                    System.Data.CommandBehavior.CloseConnection, messageLimit, 
                    new SortExpression(EmailOutboundFields.ComposedDate | SortOperator.Ascending), false))
                {
                    while (reader.Read())
                    {
                        ids.Add(reader.GetInt64(0));
                    }
                }

                return ids;
            }
        }

        /// <summary>
        /// Create the predicate for sending an email - holds here so the count and unsent messages queries maintain integrity
        /// </summary>
        private IPredicateExpression CreatePredicate()
        {
            // create the predicate to select only messages waiting to be sent
            IPredicateExpression statusPredicate = new PredicateExpression(
                (EmailOutboundFields.SendStatus == 0) |
                (EmailOutboundFields.SendStatus == 3));

            // Add to that the predicate of non DBNULL, or in the past, DontSendBefore values
            PredicateExpression dontSendBeforePredicate = new PredicateExpression(
                (EmailOutboundFields.DontSendBefore == DBNull.Value) |
                (EmailOutboundFields.DontSendBefore <= DateTime.UtcNow));

            // account must match
            PredicateExpression accountPredicate = new PredicateExpression(
                EmailOutboundFields.AccountID == account.EmailAccountID);

            // keep it within the same date as the job was created
            PredicateExpression sentDatePredicate = new PredicateExpression(EmailOutboundFields.SentDate < lastTime);

            accountPredicate.AddWithAnd(statusPredicate);
            accountPredicate.AddWithAnd(dontSendBeforePredicate);
            accountPredicate.AddWithAnd(sentDatePredicate);

            return accountPredicate;
        }
    }
}
