/*
 * Subscribes to the entity base class's static EntityPersisted event and writes one email account
 * through the adapter: insert, an unchanged save, an update, then a delete. The handler records
 * each event for that account, and the test expects exactly Created, Updated and Deleted in that
 * order.
 */
using System.Collections.Generic;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The model tells its listeners (the entity cache layer) of each row it writes (PostgreSQL on 127.0.0.1).</summary>
    public class EntityPersistedEventTests
    {
        [Fact]
        public void RaisesCreatedUpdatedAndDeletedForAnEntityWrittenThroughTheAdapter()
        {
            List<(long, EntityPersistedAction)> seen = new List<(long, EntityPersistedAction)>();
            EntityPersistedEventHandler handler = (sender, e) =>
            {
                // The event is static and fires for every entity any code writes, so the handler
                // keeps only email accounts carrying this test's name.
                if (sender is EmailAccountEntity account && account.AccountName == "Persisted")
                {
                    seen.Add((account.EmailAccountID, e.Action));
                }
            };

            CommonEntityBase.EntityPersisted += handler;
            try
            {
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    adapter.CreateSchema();
                    EmailAccountEntity account = Filled(new EmailAccountEntity { AccountName = "Persisted", EmailAddress = "a@example.com" });
                    Assert.True(adapter.SaveEntity(account));
                    // Nothing changed before this second save, and the expected list holds no
                    // event for it, so an unchanged entity raises no event.
                    Assert.True(adapter.SaveEntity(account));
                    account.EmailAddress = "b@example.com";
                    Assert.True(adapter.SaveEntity(account));
                    Assert.True(adapter.DeleteEntity(account));

                    // The key is read after the delete and still holds the value assigned at
                    // insert, which is what each recorded event carries.
                    long id = account.EmailAccountID;
                    Assert.Equal(new[] { (id, EntityPersistedAction.Created), (id, EntityPersistedAction.Updated), (id, EntityPersistedAction.Deleted) }, seen);
                }
            }
            finally
            {
                // Unsubscribing in finally stops the static event from holding this handler into
                // later tests, even when an assert fails.
                CommonEntityBase.EntityPersisted -= handler;
            }
        }
    }
}
