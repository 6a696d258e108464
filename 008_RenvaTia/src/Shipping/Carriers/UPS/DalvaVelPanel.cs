using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Shipping.Settings;
using System;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// UI Control for managing UPS accounts.
    /// </summary>
    public partial class DalvaVelPanel : UserControl
    {
        private bool initialized;
        private ShipmentTypeCode shipmentType;
        private long selectedUpsAccount = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public DalvaVelPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the control with the given shipmentType
        /// </summary>
        public void SetShipmentType(ShipmentTypeCode shipmentType)
        {
            if (!initialized)
            {
                this.shipmentType = shipmentType;
                editionAccountLimit.RegisterElement(addAccount, EditionFeature.UpsAccountLimit, () => UpsAccountFilters.Accounts.Count + 1);
                RefreshAccounts();
            }

            initialized = true;
        }

        /// <summary>
        /// Reloads the accounts in the grid from the database
        /// </summary>
        public void RefreshAccounts()
        {
            upsAccountsGrid.Rows.Clear();

            foreach (UpsAccountEntity account in UpsAccountFilters.Accounts)
            {
                GridRow row = new GridRow(account.Description);
                upsAccountsGrid.Rows.Add(row);
                row.Tag = account;

                if (account.UpsAccountID == selectedUpsAccount)
                {
                    row.Selected = true;
                }
            }

            // Select the first UPS account if none are selected
            if (upsAccountsGrid.SelectedElements.Count == 0 && upsAccountsGrid.Rows.Count > 0)
            {
                upsAccountsGrid.Rows[0].Selected = true;
            }

            UpdateUIForAccountSelection();
        }

        /// <summary>
        /// Updates the UI based on the given account selection
        /// </summary>
        private void UpdateUIForAccountSelection()
        {
            bool accountSelected = upsAccountsGrid.SelectedElements.Count > 0;
            editAccount.Enabled = deleteAccount.Enabled = accountSelected;

            bool accountRegistrationAllowed = ShipmentTypeManager.ResolveShipmentType(shipmentType).IsAccountRegistrationAllowed;

            if (!accountRegistrationAllowed)
            {
                addAccount.Hide();
                deleteAccount.Top = addAccount.Top;
                deleteAccount.BringToFront();
            }
            else
            {
                addAccount.Show();
                deleteAccount.Top = addAccount.Bottom + 6;
            }
            // Because of the `.Hide()`, these buttons might have moved and invalidated the restriction
            editionAccountLimit.UpdateUI();
        }

        /// <summary>
        /// Selected account has changed
        /// </summary>
        private void OnGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateUIForAccountSelection();
        }

        /// <summary>
        /// Edit the selected account
        /// </summary>
        private void OnEditAccountSettings(object sender, EventArgs e)
        {
            UpsAccountEntity account = (UpsAccountEntity) upsAccountsGrid.SelectedElements[0].Tag;

            selectedUpsAccount = account.UpsAccountID;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            using (var dlg = scope.Resolve<UpsAccountEditForm>(
                new TypedParameter(typeof(UpsAccountEntity), account),
                new TypedParameter(typeof(ShipmentTypeCode), shipmentType)))
            {
                dlg.ShowDialog(this);

                // Reload the accounts to get the changes we made
                UpsAccountFilters.RefreshAccounts();
                RefreshAccounts();
            }
        }

        /// <summary>
        /// Double-clicked on a row of the accounts
        /// </summary>
        private void OnEditAccountSettings(object sender, GridRowEventArgs e)
        {
            OnEditAccountSettings(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Add an account button clicked
        /// </summary>
        private void OnAddAccount(object sender, EventArgs e)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ISettingsForm dlg = scope.Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(
                    shipmentType,
                    OpenedFromSource.Manager,
                    new TypedParameter(typeof(bool), true));

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshAccounts();
                }
            }
        }

        /// <summary>
        /// Delete selected an account
        /// </summary>
        private void OnRemoveAccount(object sender, EventArgs e)
        {
            UpsAccountEntity account = (UpsAccountEntity) ((GridRow) upsAccountsGrid.SelectedElements[0]).Tag;
            string instruction = string.Format("Are you sure you would like to delete the account '{0}'?", account.Description);

            if (MessageHelper.ShowQuestion(this, instruction) == DialogResult.OK)
            {
                UpsAccountFilters.RemoveAccount(account);
                RefreshAccounts();
            }
        }
    }
}
