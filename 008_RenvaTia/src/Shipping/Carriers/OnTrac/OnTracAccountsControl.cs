/*
 * Lists OnTrac accounts in a single-column grid and offers edit, add and delete actions on them.
 * Each row holds its account entity in Tag, which the edit and delete handlers read back from the
 * selected row. After an edit the grid is reloaded and the row whose ID matches selectedAccountID
 * is reselected, falling back to the first row. Button state follows the selection and whether the
 * OnTrac shipment type allows registering accounts.
 */
using System;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
    /// <summary>
    /// UserControl for display and editing existing or creating a new OnTrac account.
    /// </summary>
    public partial class OnTracAccountsControl : UserControl
	{
		/// <summary>
		/// Stays -1 until an account is edited, so a reload before any edit selects the first row.
		/// </summary>
		long selectedAccountID = -1;

		/// <summary>
		/// Control for working with OnTrac Accounts
		/// </summary>
		public OnTracAccountsControl()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// Update the list controls
        /// </summary>
        public void RefreshAccounts()
        {
            this.LoadAccountGrid();
            this.UpdateButtonState();
        }

        /// <summary>
        /// Update account list
        /// </summary>
        private void LoadAccountGrid()
        {
            accountGrid.Rows.Clear();

            foreach (OnTracAccountEntity account in OnTracAccountRepository.GetAccounts())
            {
                GridRow row = new GridRow(new[] { account.Description });
                accountGrid.Rows.Add(row);

                row.Tag = account;

                if (account.OnTracAccountID == selectedAccountID)
                {
                    row.Selected = true;
                }
            }

            // If no ID matched, the first row is selected; an empty grid keeps no selection, which
            // UpdateButtonState turns into disabled edit and delete buttons.
            if (accountGrid.SelectedElements.Count == 0 && accountGrid.Rows.Count > 0)
            {
                accountGrid.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Update the button controls
        /// </summary>
        private void UpdateButtonState()
        {
            bool isSelected = accountGrid.SelectedElements.Count > 0;

            editAccountButton.Enabled = isSelected;
            deleteAccountButton.Enabled = isSelected;

            // Without registration, Add is hidden and Delete takes its slot. Otherwise Delete sits
            // 6 pixels below Add: Add at Top 29 with height 23 has Bottom 52, which puts Delete at
            // 58.
            if (!ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.OnTrac).IsAccountRegistrationAllowed)
            {
                addAccountButton.Hide();
                deleteAccountButton.Top = addAccountButton.Top;
                deleteAccountButton.BringToFront();
            }
            else
            {
                addAccountButton.Show();
                deleteAccountButton.Top = addAccountButton.Bottom + 6;
            }
        }

        // If the selection has changed, enable/disable buttons
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			this.UpdateButtonState();
		}

		// If the edit button is clicked
		private void OnEdit(object sender, EventArgs e)
		{
			try
			{
				OnTracAccountEntity account = (OnTracAccountEntity)accountGrid.SelectedElements[0].Tag;
				selectedAccountID = account.OnTracAccountID;

                using (OnTracAccountEditForm onTracAddAccount = new OnTracAccountEditForm(account))
				{
                    onTracAddAccount.ShowDialog(this);
                }

                // The cache is invalidated and the grid reloaded whatever the dialog returned, so
                // the list reflects what was saved.
                OnTracAccountRepository.InvalidateCache();

				this.LoadAccountGrid();
			}
			catch (OnTracException ex)
			{
                MessageHelper.ShowError(this, ex.Message);
			}
		}

		// If an account is double clicked
		private void OnRowActivated(object sender, GridRowEventArgs e)
		{
			this.OnEdit(sender, EventArgs.Empty);
		}

		// Add an OnTrac account
		private void OnAdd(object sender, EventArgs e)
		{
			// A lifetime scope is opened per click to resolve the setup dialog factory and is
			// disposed once the dialog closes; the grid reloads only on OK.
			using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
			{
				var setupDialogFactory = lifetimeScope.Resolve<CarrierSetupDialogFactory>();
				if (setupDialogFactory.CreateSettingsForm(ShipmentTypeCode.OnTrac, OpenedFromSource.ShippingPanel).ShowDialog(this) == DialogResult.OK)
				{
					this.LoadAccountGrid();
				}
			}
		}

		// If the delete account button is clicked
		private void OnDelete(object sender, EventArgs e)
		{
            OnTracAccountEntity account = (OnTracAccountEntity) accountGrid.SelectedElements[0].Tag;

		    // The prompt names the account by its number rather than by the grid's description
		    // text.
		    string message = string.Format("Are you sure you want to delete the account '{0}'?\n\n"
				+ "Any shipments that have already been processed with this account will not be modified.",
                account.AccountNumber);

            if (MessageHelper.ShowQuestion(this, message) == DialogResult.OK)
			{
                OnTracAccountRepository.DeleteAccount(account);

                this.LoadAccountGrid();
			}
		}
	}
}
