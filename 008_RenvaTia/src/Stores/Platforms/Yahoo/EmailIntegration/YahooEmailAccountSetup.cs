/*
 * Static helpers for the Yahoo email integration. A pair of methods reads and writes a boolean
 * flag in the application context. ConfigureEmailAccount runs the POP3 account wizard and saves
 * the resulting account to the store, replacing any earlier one.
 */
using System.Windows.Forms;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration
{
    /// <summary>
    /// Static utility class for yahoo
    /// </summary>
    public static class YahooEmailAccountSetup
    {
        /// <summary>
        /// Gets the stored setting flag, which defaults to true
        /// </summary>
        public static bool GetIntegrationEnabled()
        {
            // Returns true when no value has been stored under the key yet.
            return AppContextAccessor.Current.GetBool("YahooShowNonUsMessage", true);
        }

        /// <summary>
        /// Sets the stored setting flag
        /// </summary>
        public static void SetIntegrationEnabled(bool value)
        {
            AppContextAccessor.Current.SetValue("YahooShowNonUsMessage", value);
        }

        /// <summary>
        /// Configure the Yahoo account
        /// </summary>
        public static bool ConfigureEmailAccount(YahooStoreEntity store, IWin32Window owner)
        {
            using (EmailAccountWizard dlg = new EmailAccountWizard(AccountKind.POP3))
            {
                if (dlg.ShowDialog(owner) == DialogResult.OK)
                {
                    EmailAccountEntity account = dlg.Account;

                    using (DataConnection2 adapter = new DataConnection2(true))
                    {
                        // An existing account is deleted by its ID and detached before the new one
                        // is attached. This leaves the store linked to exactly one account.
                        if (store.YahooEmailAccount != null)
                        {
                            adapter.DeleteEntity(new EmailAccountEntity(store.YahooEmailAccountID));
                            store.YahooEmailAccount = null;
                        }

                        store.YahooEmailAccount = account;
                        // Links the account back to the store so it can be found by store ID.
                        account.InternalOwnerID = store.StoreID;

                        // Store and account are saved on the same connection and take effect
                        // through the single Commit.
                        adapter.SaveEntity(store);
                        adapter.SaveEntity(account);
                        adapter.Commit();
                    }

                    // Runs after the connection is disposed, so it follows the committed changes.
                    EmailAccountManager.CheckForChangesNeeded();

                    return true;
                }
            }

            // Reached when the dialog is not closed with OK; nothing is saved in that case.
            return false;
        }
    }
}
