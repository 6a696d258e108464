/*
 * Exercises the connection class against the database. A transactional adapter disposed without
 * Commit leaves nothing behind, and a committed save can be fetched through the default
 * connection. The TransactionCompleted event reports Committed or Aborted to match how the
 * transaction ended. Each test uses a random user name, so rows from other runs never affect a
 * count.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.Data
{
    /// <summary>The program's connection (DataConnection2) against PostgreSQL on 127.0.0.1 (.ci/postgres starts it).</summary>
    public class DataConnectionTests
    {
        [Fact]
        public void SavesInATransactionAndFetchesThroughTheConnection()
        {
            // The GUID suffix keeps the user name unique across runs.
            string name = "conn-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            DataConnection2 connection = DataConnection2.GetDefault();
            connection.CreateSchema();
            // The true argument opens the adapter inside a transaction, as the InSystemTransaction
            // check in the next test shows.
            using (DataConnection adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(new UserEntity { Username = name, Email = "a@example.com", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } });
            }

            // Not committed: rolled back on dispose.
            Assert.Equal(0, connection.GetDbCount(new UserEntity().Fields, new RelationPredicateBucket(UserFields.Username == name)));

            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                UserEntity user = new UserEntity { Username = name, Email = "b@example.com", IsAdmin = true, IsDeleted = false, Password = new byte[] { 1 } };
                adapter.SaveEntity(user);
                adapter.Commit();

                // The new entity carries only the key. It is fetched through Default, a different
                // connection, so it can see the row only because the row was committed.
                UserEntity again = new UserEntity(user.UserID);
                Assert.True(DataConnection2.Default.FetchEntity(again));
                Assert.Equal("b@example.com", again.Email);
                adapter.DeleteEntity(again);
            }
        }

        [Fact]
        public void TransactionReportsCommittedOnlyWhenCommitted()
        {
            // UserPermissions clears its removed rows only once the adapter reports the transaction committed.
            System.Transactions.TransactionStatus? committed = null, rolledBack = null;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                // The true argument has already started the transaction by the time Create
                // returns.
                Assert.True(adapter.InSystemTransaction);
                // The sender must be the adapter itself. The status is stored for assertions made
                // after both using blocks have ended.
                adapter.TransactionCompleted += (sender, e) => { Assert.Same(adapter, sender); committed = e.Transaction.TransactionInformation.Status; };
                adapter.Commit();
                // Once Commit has run, the adapter no longer reports that it is in a transaction.
                Assert.False(adapter.InSystemTransaction);
            }

            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.TransactionCompleted += (sender, e) => rolledBack = e.Transaction.TransactionInformation.Status;
                // An explicit Rollback must raise the same event, this time with the Aborted
                // status.
                adapter.Rollback();
            }

            // These are checked only after disposal, so the event must have fired by the time of
            // Commit, Rollback or dispose.
            Assert.Equal(System.Transactions.TransactionStatus.Committed, committed);
            Assert.Equal(System.Transactions.TransactionStatus.Aborted, rolledBack);
        }
    }
}
