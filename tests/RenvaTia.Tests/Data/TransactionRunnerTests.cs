/*
 * Checks that TransactionRunner runs work in one transaction on an adapter taken from the given
 * factory. A save followed by a normal return is committed, while a save followed by an exception
 * is undone and the exception reaches the caller with its own type. Afterwards each random user
 * name is counted through the default connection to show which save reached the database.
 */
using System;
using System.Reactive;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.Data
{
    /// <summary>TransactionRunner's work in one transaction (PostgreSQL on 127.0.0.1).</summary>
    public class TransactionRunnerTests
    {
        [Fact]
        public void WorkIsCommittedWhenItSucceedsAndLeftOutWhenItThrows()
        {
            string saved = "tx-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            string failed = "tx-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            DataConnection2.GetDefault().CreateSchema();

            // The runner receives a factory rather than an adapter, so it creates the adapter
            // itself. The work returns Unit.Default because the runner expects a result.
            TransactionRunner.RunInTransaction(() => DataConnection2.Create(true), adapter =>
            {
                adapter.SaveEntity(new UserEntity { Username = saved, Email = "", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } });
                return Unit.Default;
            });

            // Assert.Throws checks the exact exception type, so the runner must rethrow the work's
            // exception rather than wrap it.
            Assert.Throws<InvalidOperationException>(() => TransactionRunner.RunInTransaction(() => DataConnection2.Create(true), adapter =>
            {
                adapter.SaveEntity(new UserEntity { Username = failed, Email = "", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } });
                throw new InvalidOperationException("fails after saving");
            }));

            DataConnection2 connection = DataConnection2.GetDefault();
            Assert.Equal(1, connection.GetDbCount(new UserEntity().Fields, new RelationPredicateBucket(UserFields.Username == saved)));
            // A count of zero shows that the save made before the throw was rolled back.
            Assert.Equal(0, connection.GetDbCount(new UserEntity().Fields, new RelationPredicateBucket(UserFields.Username == failed)));
        }
    }
}
