/*
 * Checks that a store starts with no default email account, gets one once UpdateEmailAccount
 * assigns it, and that HasUnsentEmail counts only outbound email whose status is not Sent. The
 * test writes a store and an account straight to the database, then calls the static
 * CheckForChangesNeeded methods so the StoreLookup and EmailAccountManager caches pick up those
 * rows before they are queried. Everything it saved is deleted in the finally block, so the shared
 * database is left as it was even when an assertion fails.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using RenvaTia.Stores;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Email
{
    /// <summary>The email accounts the program keeps (EmailAccountManager) against PostgreSQL on 127.0.0.1.</summary>
    public class EmailAccountManagerTests
    {
        [Fact]
        public void AssignsAStoresDefaultAccountAndFindsItsUnsentEmail()
        {
            DataConnection2.GetDefault().CreateSchema();
            // A 20-character slice of a fresh GUID keeps the account name unique across runs, so
            // the later AccountName assertion cannot match a row left by another test.
            string name = "acct-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            // With Ticks % 100000000 equal to 12345678, the key is 12345678 * 1000 + 5 =
            // 12345678005, which is well inside a long.
            long storeID = (DateTime.UtcNow.Ticks % 100000000) * 1000 + 5; // a store key ends in the Store suffix (5), as the permission checks read it
            // A DefaultEmailAccountID of -1 gives the store no default account, which the first
            // assertion depends on.
            StoreEntity store = Filled(new StoreEntity { StoreID = storeID, StoreName = name, TypeCode = (int) StoreTypeCode.GenericModule, SetupComplete = true, Enabled = true, DefaultEmailAccountID = -1 });
            EmailAccountEntity account = Filled(new EmailAccountEntity { AccountName = name, EmailAddress = "sales@example.com" });
            EmailOutboundEntity email = null;

            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(store);
                    adapter.SaveEntity(account, true);
                }

                // Both caches are refreshed after the direct saves; otherwise
                // GetDefaultEmailAccount could answer from data that does not yet hold the new
                // store or account.
                StoreLookup.CheckForChangesNeeded();
                EmailAccountManager.CheckForChangesNeeded();
                Assert.Null(EmailAccountManager.GetDefaultEmailAccount(storeID));

                // Assigning the default changes the store row, so StoreLookup is refreshed again
                // before the default is read back.
                EmailAccountManager.UpdateEmailAccount(storeID, EmailAccountManager.GetEmailAccount(account.EmailAccountID));
                StoreLookup.CheckForChangesNeeded();
                Assert.Equal(name, EmailAccountManager.GetDefaultEmailAccount(storeID).AccountName);

                // only email not yet sent counts
                Assert.False(EmailAccountManager.HasUnsentEmail(account.EmailAccountID));
                // One Sent email on its own must still leave HasUnsentEmail false.
                email = Filled(new EmailOutboundEntity { AccountID = account.EmailAccountID, SendStatus = (int) EmailOutboundStatus.Sent });
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(email, true);
                }
                Assert.False(EmailAccountManager.HasUnsentEmail(account.EmailAccountID));
                // Moving the same row to Failed makes it count as unsent, so a failed email is
                // still treated as waiting.
                email.SendStatus = (int) EmailOutboundStatus.Failed;
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(email);
                }
                Assert.True(EmailAccountManager.HasUnsentEmail(account.EmailAccountID));
            }
            finally
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // The email goes before the account and the account before the store, children
                    // ahead of the rows they point to; the null and IsNew checks skip anything
                    // that was never saved because an earlier step threw.
                    foreach (CommonEntityBase entity in new CommonEntityBase[] { email, account, store })
                    {
                        if (entity != null && !entity.IsNew)
                        {
                            adapter.DeleteEntity(entity);
                        }
                    }
                }
            }
        }
    }
}
