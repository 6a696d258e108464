/*
 * Settings panel for an Amazon store: it loads the store's FBA exclusion, SFP account and VATS
 * choice into controls, checks them with Amazon and writes them back. The host calls LoadStore to
 * fill the controls. It calls ValidateAsync, which pushes a changed FBA choice to Amazon through
 * the platform API client. It calls SaveToStore, which copies the control values onto the entity.
 * ValidateAsync must run before SaveToStore on the same entity, because it finds a change by
 * comparing the entity's ExcludeFBA with the checkbox. The VATS row is shown and saved only for
 * US-region stores, and the SFP panel only when Amazon SFP is a configured shipment type.
 */
namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Data;
using Selteza.Shared.Extensions;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Amazon.SFP;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Platform;
using RenvaTia.UI;
using RenvaTia.UI.Controls;
using RenvaTia.Users;

    /// <summary>
    /// Store details for any Amazon store
    /// </summary>
    public class AmazonStoreSettingsPanel : StoreCleanupTask
    {
        /// <summary>
        /// Read once in the constructor, so the SFP panel's visibility and height stay fixed for
        /// the panel's lifetime even if shipping settings change later.
        /// </summary>
        private readonly bool showSfpOptions;
        /// <summary>
        /// Shown by the VATS change handler each time the user picks the true value, and the answer
        /// decides whether that choice stays.
        /// </summary>
        private const string SavingVatsToggleWarning =
            "Enabling the Amazon VATS toggle will stop RenvaTia from downloading \"Tax\" order charges, because the VATS tax is already included in each item total. Are you sure you want to do this?";

        private System.ComponentModel.IContainer components;
        private SectionHeader sectionHeader;
        private CheckBox cbxExcludeFba;
        private Label lblAmazonVATS;
        private ComboBox ComboBoxInterop;
        private SfpAccountPanel distributionCenterControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonStoreSettingsPanel()
        {
            IShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            // Decided here from the shipping settings fetched above, so LoadStore can later drop
            // the SFP panel's height when the panel is not used.
            showSfpOptions = settings.ConfiguredTypes.Contains(ShipmentTypeCode.AmazonSFP);

            InitializeComponent();

            ComboBoxInterop.ValueMember = EnumDescriptions.GetDescription(BooleanOption.Yes);
            ComboBoxInterop.DisplayMember = EnumDescriptions.GetDescription(BooleanOption.No);
            // Binds the combo box to bool/string pairs, so SelectedValue holds a bool that
            // SaveToStore and the change handler cast directly.
            ComboBoxInterop.DataSource = new Dictionary<bool, string>
            {
                { false, EnumDescriptions.GetDescription(BooleanOption.Yes) },
                { true, EnumDescriptions.GetDescription(BooleanOption.No) }
            }.ToList();


            distributionCenterControl.Visible = showSfpOptions;
        }

        /// <summary>
        /// Load the given Amazon store
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            // Detached while values are set in code, so assigning SelectedValue below cannot raise
            // the VATS warning prompt. It is reattached at the end.
            ComboBoxInterop.SelectedValueChanged -= ComboBoxInterop_SelectedValueChanged;

            AmazonStoreEntity amazonStore = store as AmazonStoreEntity;
            if (amazonStore == null)
            {
                throw new InvalidOperationException(
                    "A non-Amazon store was passed to the Amazon store control.");
            }

            cbxExcludeFba.Checked = amazonStore.ExcludeFBA;

            distributionCenterControl.LoadStore(amazonStore, store);

            bool showOption = ShowVatsOption(amazonStore);

            ComboBoxInterop.SelectedValue = amazonStore.AmazonVATS;
            ComboBoxInterop.Visible = showOption;
            lblAmazonVATS.Visible = showOption;

            // The panel's height is reduced when the VATS row is hidden, and again when the SFP
            // panel is hidden, so no empty space is left.
            if (!showOption)
            {
                Height -= 20;
            }

            if (!showSfpOptions)
            {
                Height -= distributionCenterControl.Height;
            }

            ComboBoxInterop.SelectedValueChanged += ComboBoxInterop_SelectedValueChanged;
        }

        /// <summary>
        /// Save the changes back to the Amazon Store
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            AmazonStoreEntity amazonStore = store as AmazonStoreEntity;
            if (amazonStore == null)
            {
                throw new InvalidOperationException("A non-Amazon store was passed to the Amazon store control.");
            }

            amazonStore.ExcludeFBA = cbxExcludeFba.Checked;
            // The SFP account panel gets the same entity, so its own settings are handled during
            // the save.
            distributionCenterControl.ValidateStore(amazonStore);

            // Non-US stores keep whatever AmazonVATS value they already have, because the hidden
            // combo box is not read.
            if (ShowVatsOption(amazonStore))
            {
                amazonStore.AmazonVATS = (bool) ComboBoxInterop.SelectedValue;

            }

            // Always reports success. Failures here show up only as the exceptions thrown above.
            return true;
        }

        /// <summary>
        /// Save the store if items need changed
        /// </summary>
        public override async Task<bool> ValidateAsync(StoreEntity store)
        {
            AmazonStoreEntity amazonStore = store as AmazonStoreEntity;

            // Compares against the value still stored on the entity. If SaveToStore had already
            // copied the checkbox onto it, this would always be false and Amazon would not be
            // told.
            bool needsUpdate = (amazonStore.ExcludeFBA != cbxExcludeFba.Checked);

            if (needsUpdate)
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    PlatformApiClient accessor = scope.Resolve<PlatformApiClient>();

                    try
                    {
                        // Amazon is sent the inverse of the checkbox, the flag to include FBA
                        // orders, together with the store's source ID and API region.
                        await accessor.AmazonStoreSetting(store.OrderSourceID, !cbxExcludeFba.Checked, amazonStore.AmazonApiRegion).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        IMessageHelper messageHelper = scope.Resolve<IMessageHelper>();
                        Func<Type, log4net.ILog> logFactory = scope.Resolve<Func<Type, log4net.ILog>>();

                        log4net.ILog log = logFactory(typeof(AmazonStoreSettingsPanel));
                        log.Error("Error chaing Fulfill By Amazon order setting.", ex);

                        // Display a Message Box
                        messageHelper.ShowError("There was an issue saving your change to Amazon. Please try again.");

                        // Returning false reports failure to the caller. The error is logged and
                        // shown to the user, and nothing is rethrown.
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks to see if the VATS dropdown option should be set
        /// </summary>
        /// <param name="amazonStore">The Amazon store to check</param>
        /// <returns></returns>
        private bool ShowVatsOption(IAmazonStoreEntity amazonStore)
        {
            // This option is only applicable to US amazon stores
            return (amazonStore.AmazonApiRegion == AmazonApiRegion.UnitedStates);
        }

        /// <summary>
        /// Fires if the VATS option changes
        /// </summary>
        /// <param name="sender">The combo box for the VATS option</param>
        /// <param name="e">Event arguments for the selected value changing</param>
        private void ComboBoxInterop_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox == null)
            {
                return;
            }

            // Only a change to true needs confirming. Switching to false passes without a prompt.
            bool selectedValue = (bool) comboBox.SelectedValue;
            if (selectedValue == false)
            {
                return;
            }

            // The dialog answer becomes the new value: Yes keeps true, No resets it to false. On
            // that reset the handler runs into the early return above, so it does not prompt
            // again.
            comboBox.SelectedValue = MessageBox.Show(this, SavingVatsToggleWarning, string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.sectionHeader = new SectionHeader();
            this.cbxExcludeFba = new CheckBox();
            this.lblAmazonVATS = new Label();
            this.ComboBoxInterop = new ComboBox();
            this.distributionCenterControl = new SfpAccountPanel();
            this.SuspendLayout();
            //
            // sectionHeader
            //
            this.sectionHeader.Dock = DockStyle.Top;
            this.sectionHeader.Location = new Point(0, 0);
            this.sectionHeader.Margin = new Padding(3, 3, 4, 3);
            this.sectionHeader.Name = "sectionHeader";
            this.sectionHeader.Size = new Size(512, 22);
            this.sectionHeader.TabIndex = 13;
            this.sectionHeader.Text = "Amazon Settings";
            //
            // cbxExcludeFba
            //
            this.cbxExcludeFba.AutoSize = true;
            this.cbxExcludeFba.Location = new Point(19, 31);
            this.cbxExcludeFba.Name = "cbxExcludeFba";
            this.cbxExcludeFba.Size = new Size(308, 17);
            this.cbxExcludeFba.TabIndex = 14;
            this.cbxExcludeFba.Text = "Exclude orders fulfilled by Amazon (FBA)";
            this.cbxExcludeFba.UseVisualStyleBackColor = true;
            //
            // lblAmazonVATS
            //
            this.lblAmazonVATS.AutoSize = true;
            this.lblAmazonVATS.Location = new Point(16, 57);
            this.lblAmazonVATS.Name = "lblAmazonVATS";
            this.lblAmazonVATS.Size = new Size(77, 13);
            this.lblAmazonVATS.TabIndex = 15;
            this.lblAmazonVATS.Text = "Amazon VATS:";
            //
            // ComboBoxInterop
            //
            this.ComboBoxInterop.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxInterop.FormattingEnabled = true;
            this.ComboBoxInterop.Location = new Point(99, 54);
            this.ComboBoxInterop.Name = "ComboBoxInterop";
            this.ComboBoxInterop.Size = new Size(121, 21);
            this.ComboBoxInterop.TabIndex = 16;
            //
            // distributionCenterControl
            //
            this.distributionCenterControl.Dock = DockStyle.Bottom;
            this.distributionCenterControl.Location = new Point(0, 79);
            this.distributionCenterControl.Name = "distributionCenterControl";
            this.distributionCenterControl.Size = new Size(512, 83);
            this.distributionCenterControl.TabIndex = 17;
            //
            // AmazonStoreSettingsPanel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.distributionCenterControl);
            this.Controls.Add(this.ComboBoxInterop);
            this.Controls.Add(this.lblAmazonVATS);
            this.Controls.Add(this.cbxExcludeFba);
            this.Controls.Add(this.sectionHeader);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "AmazonStoreSettingsPanel";
            this.Size = new Size(512, 162);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
