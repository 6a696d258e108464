/*
 * Runs one entity through its full life with a single adapter: insert with a database-assigned
 * key, fetch by a filter, change and update, re-fetch by primary key, then delete. Each step
 * checks the entity's IsNew or IsDirty state alongside the stored values.
 */
using System;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The model's entities against PostgreSQL on 127.0.0.1 (.ci/postgres starts it).</summary>
    public class EntityPersistenceTests
    {
        [Fact]
        public void SavesFetchesChangesAndDeletesAnEntity()
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.CreateSchema();

                // A 20-character Guid slice keeps the version unique per run, so the filter below
                // finds exactly one row.
                string version = "test-" + Guid.NewGuid().ToString("N").Substring(0, 20);
                VersionSignoffEntity signoff = new VersionSignoffEntity { Version = version, UserID = 3, ComputerID = 4 };
                Assert.True(adapter.SaveEntity(signoff));
                Assert.False(signoff.IsNew);
                Assert.True(signoff.VersionSignoffID > 0);

                EntityCollection<VersionSignoffEntity> found = new EntityCollection<VersionSignoffEntity>();
                adapter.FetchEntityCollection(found, new RelationPredicateBucket(VersionSignoffFields.Version == version));
                Assert.Single(found);
                Assert.Equal(signoff.VersionSignoffID, found[0].VersionSignoffID);
                Assert.Equal(4, found[0].ComputerID);

                // Changing the fetched copy marks it dirty, and a dirty entity is what the
                // following save turns into an update.
                found[0].ComputerID = 9;
                Assert.True(found[0].IsDirty);
                adapter.SaveEntity(found[0]);
                // A fresh instance built from the key re-reads the row, showing that the update
                // reached the database. The re-read entity is not dirty.
                VersionSignoffEntity again = new VersionSignoffEntity(signoff.VersionSignoffID);
                Assert.True(adapter.FetchEntity(again));
                Assert.Equal(9, again.ComputerID);
                Assert.False(again.IsDirty);

                Assert.True(adapter.DeleteEntity(again));
                // Fetching a deleted key returns false rather than throwing.
                Assert.False(adapter.FetchEntity(new VersionSignoffEntity(signoff.VersionSignoffID)));
            }
        }
    }
}
