/*
 * Fills a grid with one row per store, showing the name of that store's default email account, and
 * fills a context menu with one item per known email account. Selecting exactly one row enables
 * the restore button, which has the menu attached. Clicking a menu item assigns that account to
 * the selected store through EmailAccountManager and rewrites the row's account cell. Store and
 * account entities are kept in Tag properties, so the click handler gets them back by casting
 * rather than by a lookup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Users.Security;
using RenvaTia.Data.Model.EntityClasses;
using Divelements.SandGrid;
using RenvaTia.Stores;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Security;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Dialog to assign email accounts to stores
    /// </summary>
    public partial class StoreEmailAccountsForm : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StoreEmailAccountsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initial loading of the dialog.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Kept off until OnSelectionChanged sees exactly one selected row.
            restoreAccountButton.Enabled = false;

            foreach (StoreEntity store in StoreLookup.GetAllStores())
            {
                EmailAccountEntity accountSettings = EmailAccountManager.GetDefaultEmailAccount(store.StoreID);

                // A store with no default account shows an empty cell instead of reading
                // AccountName from null.
                string emailAccountName = accountSettings != null ? accountSettings.AccountName : "";

                GridRow storeRow = new GridRow(new string[] { store.StoreName, emailAccountName });
                // The entity is kept on the row so OnSetStoreEmailAccount can cast it back and get
                // the StoreID.
                storeRow.Tag = store;

                storeGrid.Rows.Add(storeRow);
            }

            // Add each account to the context menu
            foreach (EmailAccountEntity emailAccount in EmailAccountManager.EmailAccounts)
            {
                ToolStripItem menuItem = emailAccountContextMenu.Items.Add(emailAccount.AccountName);
                menuItem.Tag = emailAccount;
                menuItem.Click += OnSetStoreEmailAccount;
            }

            // With no accounts the menu is disabled, so no assignment can be started.
            emailAccountContextMenu.Enabled = emailAccountContextMenu.Items.Count > 0;
        }

        /// <summary>
        /// Selection changed in the grid
        /// </summary>
        private void OnSelectionChanged(object sender, Divelements.SandGrid.SelectionChangedEventArgs e)
        {
            restoreAccountButton.Enabled = storeGrid.SelectedElements.Count == 1;
        }

        /// <summary>
        /// An email account was selected from the dropdown
        /// </summary>
        private void OnSetStoreEmailAccount(object sender, EventArgs e)
        {
            ToolStripItem menuItem = (ToolStripItem)sender;
            EmailAccountEntity emailAccount = (EmailAccountEntity)menuItem.Tag;

            // Expects a selected row; multiple selection is turned off in the grid, so index 0 is
            // the only selection.
            GridRow storeRow = (GridRow)storeGrid.SelectedElements[0];
            StoreEntity store = (StoreEntity)storeRow.Tag;

            EmailAccountManager.UpdateEmailAccount(store.StoreID, emailAccount);

            // Cell 1 is the Email Account column; setting it directly shows the new assignment
            // without reloading the grid.
            storeRow.Cells[1].Text = emailAccount.AccountName;
        }
    }
}
