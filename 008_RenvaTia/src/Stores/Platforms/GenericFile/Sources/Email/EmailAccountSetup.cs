/*
 * Runs the IMAP account wizard for a generic file store and, if the user confirms, replaces the
 * store's linked email account with the new one inside one database connection that is committed
 * at the end, returning whether the account changed.
 */
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Email
{
    /// <summary>
    /// Static helpers for working with the email UI control
    /// </summary>
    public static class EmailAccountSetup
    {
        public static bool ConfigureEmailAccount(GenericFileStoreEntity genericFileStore, IWin32Window owner)
        {
            using (EmailAccountWizard setupDialog = new EmailAccountWizard(AccountKind.IMAP))
            {
                if (setupDialog.ShowDialog(owner) == DialogResult.OK)
                {
                    EmailAccountEntity account = setupDialog.Account;

                    using (DataConnection2 adapter = new DataConnection2(true))
                    {
                        if (genericFileStore.EmailAccountID.HasValue)
                        {
                            // The previously linked account is deleted, so reconfiguring replaces
                            // it rather than adding a second one.
                            adapter.DeleteEntity(new EmailAccountEntity(genericFileStore.EmailAccountID.Value));
                            genericFileStore.EmailAccountID = null;
                        }

                        genericFileStore.EmailAccountID = account.EmailAccountID;
                        // Links the account back to this store, so each entity references the
                        // other.
                        account.InternalOwnerID = genericFileStore.StoreID;

                        adapter.SaveAndRefetch(genericFileStore);
                        adapter.SaveAndRefetch(account);

                        // Both saves become final only here; if either save throws, Commit is
                        // skipped.
                        adapter.Commit();
                    }

                    return true;
                }

                // Cancelling the wizard leaves the store and its current account untouched.
                return false;
            }
        }
    }
}
