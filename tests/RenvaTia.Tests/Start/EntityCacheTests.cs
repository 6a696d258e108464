/*
 * Checks that EntityCache<UserEntity> reports IsDirty once rows of its table are saved or deleted
 * through a separate connection. Reading EntityCollection then refetches the rows and clears the
 * flag. CreateSchema runs first so the table exists before the cache is made.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>The table caches the start fills (computers, users, service statuses, accounts) against PostgreSQL on 127.0.0.1.</summary>
    public class EntityCacheTests
    {
        [Fact]
        public void ATableIsReadAgainOnlyWhenItsRowsChanged()
        {
            DataConnection2.GetDefault().CreateSchema();
            var cache = new EntityCache<UserEntity>();
            Assert.False(cache.IsDirty);

            // The random 20-character suffix keeps the username unique, so the Contains and
            // DoesNotContain checks can only match this row.
            string name = "cache-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            var user = new UserEntity { Username = name, Email = "a@example.com", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } };
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SaveEntity(user, true);
                Assert.True(cache.IsDirty);
                // Reading EntityCollection is what reloads the table, and IsDirty stays false
                // afterwards until the next change.
                Assert.Contains(cache.EntityCollection, u => u.Username == name);
                Assert.False(cache.IsDirty);

                adapter.DeleteEntity(user);
            }

            // The delete happened after the last read, so the cache must see a change again and
            // the row must be gone on the next read.
            Assert.True(cache.IsDirty);
            Assert.DoesNotContain(cache.EntityCollection, u => u.Username == name);
        }
    }
}
