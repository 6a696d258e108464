/*
 * Builds a two-tab panel for editing a rule action's shipment settings. The constructor lays out
 * the designer controls, passes both tab pages to InitializeSetupControl, and fills the facility
 * and processing-option lists. SaveToEntity lets the base class save first, then asks each visible
 * settings control in panelSettingsArea to save itself. The facility list is enabled or cleared as
 * enableIParcelCheckBox is toggled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.iParcel;
using RenvaTia.Data;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Represents the iParcel settings panel
    /// </summary>
    public partial class RunShipmentRulePanel : RuleActionPanelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RunShipmentRulePanel"/> class.
        /// </summary>
        public RunShipmentRulePanel()
        {
            InitializeComponent();
            InitializeSetupControl(shipmentPanel);
            InitializeSetupControl(runShipmentPanel);

            // The designer filled this list with the strings "1" to "10"; clearing it leaves only
            // the integers 1 to 5.
            facilityTypeComboBox.Items.Clear();
            for (int i = 1; i <= 5; i++)
            {
                facilityTypeComboBox.Items.Add(i);
            }

            // Replaces the DefaultTokenProvider the designer assigned.
            restrictBestRateCarriersCheckBox.TokenProvider = new SupportedShippingProcessingOptionHandler();
            enabledProcessingOptionDropDown.LoadOptions(new[]
                {
                    ActionProcessingOption.FireAndForget,
                });
        }

        /// <summary>
        /// Initialize the account combo box
        /// </summary>
        void InitializeComboBoxes()
        {
            iParcelAccountComboBox.DisplayMember = "Description";
            iParcelAccountComboBox.ValueMember = "IParcelAccountID";

            if (iParcelAccountRepository.GetActiveAccounts().Count > 0)
            {
                // The anonymous property names must match DisplayMember and ValueMember set above,
                // because binding finds them by name.
                iParcelAccountComboBox.DataSource = iParcelAccountRepository
                    .GetActiveAccounts().Select(IPA => new { Description = IPA.Description, IParcelAccountID = IPA.IParcelAccountID }).ToList();
                iParcelAccountComboBox.Enabled = true;
            }
            else
            {
                // With no active accounts, one placeholder with ID 0 is shown and the box is
                // disabled.
                iParcelAccountComboBox.DataSource = new[] { new { Description = "<No Accounts>", IParcelAccountID = 0L } }.ToList();
                iParcelAccountComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Save the controls to the configuration object
        /// </summary>
        public override void SaveToEntity()
        {
            base.SaveToEntity();

            // The foreach cast throws InvalidCastException if any child is not a
            // ShippingSettingsControlBase.
            foreach (ShippingSettingsControlBase setting in panelSettingsArea.Controls)
            {
                if (setting.Visible)
                {
                    setting.SaveSettings();
                }
            }
        }

        private void OnToggledAccountSettings(object sender, EventArgs e)
        {
            if (enableIParcelCheckBox.Checked)
            {
                facilityTypeComboBox.Enabled = true;
                // Index 0 selects the first facility, 1; below, -1 clears the selection.
                facilityTypeComboBox.SelectedIndex = 0;
            }
            else
            {
                facilityTypeComboBox.Enabled = false;
                facilityTypeComboBox.SelectedIndex = -1;
            }
        }
    }
}
