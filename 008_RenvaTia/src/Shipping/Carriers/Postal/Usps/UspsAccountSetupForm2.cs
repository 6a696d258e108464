/*
 * Runs a modal dialog that sets up USPS postage for one shipment, choosing between two panels in
 * LoadShipment, which must run before the dialog is shown because the handlers read the settings
 * and shipment it stores. If the shipment is already USPS and direct USPS accounts exist, the USPS
 * panel is shown and wired so that saving an account saves settings, clears cached rates and
 * closes with OK. Otherwise the standard panel is shown, and the work happens in OnFormClosing:
 * once an account is selected there, the shipment is switched to USPS, the other postal types are
 * excluded, their default profiles are moved to USPS, and settings are saved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.Defaults;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    public partial class UspsAccountSetupForm2 : Form
    {
        /// <summary>
        /// Fetched in LoadShipment and read by OnCompleted, OnFormClosing and SetExcludedTypes; it
        /// is null until LoadShipment runs.
        /// </summary>
        ShippingSettingsEntity settings;
        ShipmentEntity shipment;
        /// <summary>
        /// Tells OnFormClosing whether the standard-panel path is in use; only that path changes
        /// anything on close.
        /// </summary>
        bool standardPanelActive = true;

        public UspsAccountSetupForm2()
        {
            InitializeComponent();

            UspsPanel.SetStatusText("Setting up USPS printing.");
            UspsPanel.SetSaveLinkText("");
            StandardPanel.SetDescription("Printing and integration options for USPS" + Environment.NewLine + Environment.NewLine + "");
        }

        /// <summary>
        /// Load the dialog window
        /// </summary>
        /// <param name="uspsSetupShipment">The shipment being processed in the call to Process Shipment that kicked off the modal setup</param>
        public virtual void LoadShipment(ShipmentEntity uspsSetupShipment)
        {
            settings = ShippingSettingsManager.Fetch();
            shipment = uspsSetupShipment;

            if (uspsSetupShipment.ShipmentType == (int) ShipmentTypeCode.Usps &&
                UspsAccountRepository.DirectAccounts().Any())
            {
                standardPanelActive = false;
                StandardPanel.Visible = false;

                UspsPanel.Visible = true;
                UspsPanel.HelpLink.Location = new Point(26, 81);
                UspsPanel.SaveLink.Location = new Point(26, 110);
                UspsPanel.Size = new Size(425, 150);
                // The hidden standard panel's slot is reused. With its designer top of 12, the
                // USPS panel's bottom becomes 12 + 150 = 162.
                UspsPanel.Top = StandardPanel.Top;

                // Example: bottom 162 gives a height of 247 and a Cancel top of 182. Cancel's left
                // is 428 - 75 - 22 = 331, which right-aligns it inside the panel.
                Height = UspsPanel.Bottom + 85;
                buttonCancel.Top = UspsPanel.Bottom + 20;
                buttonCancel.Left = UspsPanel.Right - buttonCancel.Width - 22;

                UspsPanel.AddAccountSaved(OnCompleted);
                UspsPanel.AddSaveStarting(OnSaveStarting);

                // The account already chosen on the shipment is preselected in the panel.
                UspsAccountEntity uspsAccount = UspsAccountRepository.GetAccountById(uspsSetupShipment.Postal.Usps.UspsAccountID);
                UspsPanel.SetAccount(uspsAccount);
                return;
            }

            standardPanelActive = true;
            StandardPanel.Visible = true;
            UspsPanel.Visible = false;

            // Example: the standard panel's bottom of 12 + 207 = 219 gives a height of 299, and
            // Cancel sits at 299 - 70 = 229.
            Height = StandardPanel.Bottom + 80;
            buttonCancel.Top = Height - 70;
            buttonCancel.Left = StandardPanel.Right - buttonCancel.Width - 22;

            StandardPanel.LoadData();
        }

        /// <summary>
        /// Saving the account is starting
        /// </summary>
        private void OnSaveStarting(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// The account has been saved
        /// </summary>
        private void OnCompleted(object sender, AccountSavedEventArgs e)
        {
            // Settings are saved as they were loaded. Clearing the rating cache stops rates
            // computed before the account existed from being reused.
            ShippingSettingsManager.Save(settings);

            RatingCache.Instance.Clear();

            Cursor.Current = Cursors.Default;
            MessageHelper.ShowInformation(this, "USPS has been setup for RenvaTia.");

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closing the dialog
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close passes through unchanged unless the standard panel is active and
            // configuring USPS.
            if (!standardPanelActive || !StandardPanel.IsConfiguringUsps())
            {
                return;
            }

            // With no account selected (an id of 0 or less), the close is cancelled and the dialog
            // stays open.
            if (StandardPanel.IsConfiguringUsps() && StandardPanel.GetSelectedAccountId() <= 0)
            {
                MessageHelper.ShowError(this, "");
                e.Cancel = true;
                return;
            }

            // The shipment's state is reset before its type becomes USPS, and then the type change
            // is simulated on it.
            ShipmentTypeManager2.ResetState(shipment);

            shipment.ShipmentType = (int) ShipmentTypeCode.Usps;
            ShipmentTypeManager2.SimulateChange(shipment);

            // Listeners are told that shipments changed so they can reload this one.
            MessageBus2.GetMessageStream().Send(new ShipmentsChangedMessage(this), "");

            // The other postal types are added to the exclusions, and USPS is removed from them,
            // before the settings are saved.
            SetExcludedTypes(ShipmentTypeCode.Endicia);
            SetExcludedTypes(ShipmentTypeCode.Express1Endicia);
            SetExcludedTypes(ShipmentTypeCode.Express1Usps);

            var newExcludedTypes = settings.ExcludedTypes.ToList();
            newExcludedTypes.Remove(ShipmentTypeCode.Usps);
            settings.ExcludedTypes = newExcludedTypes;

            ShippingSettingsManager.Save(settings);

            SetDefaultProfileTypes(ShipmentTypeCode.Endicia);
            SetDefaultProfileTypes(ShipmentTypeCode.Express1Endicia);
            SetDefaultProfileTypes(ShipmentTypeCode.Express1Usps);
            SetDefaultProfileTypes(ShipmentTypeCode.Usps);

            RatingCache.Instance.Clear();

            DialogResult = StandardPanel.IsConfiguringUsps() ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// Add the type to the list of excluded types
        /// </summary>
        private void SetExcludedTypes(ShipmentTypeCode type)
        {
            // A type is added only if it is absent, so calling this repeatedly never duplicates
            // it. The list is rebuilt and assigned back rather than changed in place.
            if (!settings.ExcludedTypes.Any(t => t == type))
            {
                var excludedTypes = settings.ExcludedTypes.ToList();
                excludedTypes.Add(type);

                settings.ExcludedTypes = excludedTypes;
            }
        }

        /// <summary>
        /// Sets the profiles matching the passed type to USPS
        /// </summary>
        private void SetDefaultProfileTypes(ShipmentTypeCode type)
        {
            // Each defaults rule for the given type is retargeted to USPS and saved one at a time.
            foreach (ShippingDefaultsRuleEntity profile in ShippingDefaultsHelper.GetRulesForShipmentType(type))
            {
                profile.ShipmentType = (int) ShipmentTypeCode.Usps;
                ShippingDefaultsHelper.SaveDefaultsRule(profile);
            }
        }
    }
}
