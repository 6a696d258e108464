/*
 * Binds an Express1Settings object to a checkbox and a store drop-down, and writes each user
 * change straight back to it. LoadSettings must run before any handler, since every handler reads
 * or writes that stored settings object. Toggling the checkbox saves the flag and enables or
 * disables the store panel. Picking a store saves its account id. When there are no choices, the
 * drop-down is hidden and the add button is shown; a completed add dialog then reselects the
 * choice with the highest id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using Autofac;
using RenvaTia.Shipping.Settings;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Control for choosing the store that returns are imported into
    /// </summary>
    public partial class Express1AccountControl : UserControl
    {
        /// <summary>
        /// Set only by LoadSettings; until then every handler would dereference null.
        /// </summary>
        Express1Settings returnAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1AccountControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the UI with the given settings
        /// </summary>
        public void LoadSettings(Express1Settings returnAccount)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(returnAccount, nameof(returnAccount));

            this.returnAccount = returnAccount;

            settleCheckbox.Checked = returnAccount.GetAutomaticExpress1();
            // The handler is wired to Click, which setting Checked in code does not raise, so it
            // is called here to sync the panel state and the saved flag.
            SettleSaturdayDelivery_CheckedChanged(settleCheckbox, EventArgs.Empty);

            SelectStore(returnAccount.GetAutomaticExpress1AccountId());
        }

        /// <summary>
        /// Make the specified store selected
        /// </summary>
        private void SelectStore(long selectedStoreID)
        {
            ICollection<KeyValuePair<string, long>> storedIDs = returnAccount.GetExpress1AccountChoices();

            // Moves the drop-down into the add button's slot, since only one of the two is visible
            // at a time.
            storeDropDown.Left = nullLabel.Left;
            storeDropDown.Width = 250;

            storeDropDown.Visible = storedIDs.Count > 0;
            nullLabel.Visible = storedIDs.Count == 0;
            addStore.Visible = storedIDs.Count == 0;

            // Clears the old binding so that DisplayMember and ValueMember apply to a fresh list,
            // and so that an empty choice set leaves no stale items.
            storeDropDown.DataSource = null;
            storeDropDown.DisplayMember = "Key";
            storeDropDown.ValueMember = "Value";

            if (storedIDs.Count > 0)
            {
                // Copied into a List because a ComboBox data source must be an IList, which an
                // ICollection need not be.
                storeDropDown.DataSource = storedIDs.Select(k => new KeyValuePair<string, long>(k.Key, k.Value)).ToList();
                storeDropDown.SelectedValue = selectedStoreID;

                // An id not found in the list leaves no selection; the last choice is used
                // instead. For example, ids 4 and 7 with a saved id of 0 select 7.
                if (storeDropDown.SelectedIndex < 0)
                {
                    storeDropDown.SelectedIndex = storedIDs.Count - 1;
                }
            }
        }

        /// <summary>
        /// Add an store to the account
        /// </summary>
        private void OnAddStore(object sender, EventArgs e)
        {
            bool canceled = false;

            ShippingSettingsManager.FetchFromDatabase();

            ShipmentType2 account = returnAccount.CreateShipmentType();
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ISettingsForm dlg = scope.Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(account.ShipmentTypeCode, OpenedFromSource.Manager);
                Express1RegistrationWizard wizard = dlg.CreateSnapshot() as Express1RegistrationWizard;
                wizard.SetCurrentAddress(returnAccount.GetSingleExpress1Account());

                // Endicia types are marked as applied and shown with a plain dialog; other types
                // are marked as registered and go through the carrier setup dialog.
                if (ShipmentTypeManager.IsEndiciaType(account.ShipmentTypeCode))
                {
                    wizard.SetApplied(true);
                    canceled = dlg.ShowDialog(this) != DialogResult.OK;
                }
                else
                {
                    wizard.SetRegistered(true);
                    canceled = !CarrierSettingsPanel.ShowSetupDialog(this, account.ShipmentTypeCode, dlg);
                }
            }

            if (!canceled)
            {
                // The largest id is taken to be the account just added.
                SelectStore(returnAccount.GetExpress1AccountChoices().Max(k => k.Value));
            }
        }

        /// <summary>
        /// The Settle checkbox was toggled
        /// </summary>
        private void SettleSaturdayDelivery_CheckedChanged(object sender, EventArgs e)
        {
            returnAccount.SetAutomaticExpress1(settleCheckbox.Checked);
            storeControlPanel.Enabled = settleCheckbox.Checked;
        }

        /// <summary>
        /// The store was changed
        /// </summary>
        private void OnStoreChanged(object sender, EventArgs e)
        {
            // No selection is saved as 0.
            returnAccount.SetAutomaticExpress1AccountId(storeDropDown.SelectedIndex >= 0 ? (long) storeDropDown.SelectedValue : 0);
        }

        /// <summary>
        /// Show information about the store selection
        /// </summary>
        private void OnStoreHelp(object sender, EventArgs e)
        {
            MessageHelper.ShowInformation(this, "Returns are imported into the selected store.");
        }
    }
}
