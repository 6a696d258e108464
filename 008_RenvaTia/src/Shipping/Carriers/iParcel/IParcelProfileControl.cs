/*
 * Edits a carrier shipping profile in a two-tab WinForms control. The shipment tab binds the
 * account, service, label format, insurance, reference, email tracking, duty-paid and SKU fields
 * of the profile and its carrier sub-entity. The packages tab manages the profile's package list.
 * LoadProfile fills the account and service lists, binds each field, and sets the package checkbox
 * and count from the existing packages before subscribing the package event handlers. Changing the
 * count marks package entities Deleted, restores or adds them, and UpdatePackageControl then shows
 * one stacked child control per non-deleted package, while CleanupPackages reverses those package
 * edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;
using ComponentFactory.Krypton.Toolkit;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Editing;
using Autofac;
using Autofac.Features.OwnedInstances;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.Hardware.Printers;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// UserControl for editing iParcel shipping profiles
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.IParcel)]
    public class IParcelProfileControl : CarrierProfileBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IParcelProfileControl()
        {
            InitializeComponent();

            PrepareTabPage(tabPageShipment);
            PrepareTabPage(tabPagePackages);

            // Populate the package selection
            spinnerCount.Items.Clear();
            // The designer's ten string items are cleared and replaced by the integers 1 to 25, so
            // a selected index i always means i + 1 packages; OnChangePackageCount and LoadProfile
            // both rely on that offset.
            for (int i = 1; i <= 25; i++)
            {
                spinnerCount.Items.Add(i);
            }

            // The item-list token provider is resolved from the Autofac container with an empty
            // shipment list, and only the Value of the Owned wrapper is kept for the SKU and
            // quantities box.
            skuAndQuantities.TokenProvider = ApplicationContainer.GetContainer().Resolve<Owned<ItemListTokenProvider>>(TypedParameter.From(new List<ShipmentEntity>())).Value;

            // The label format editor is restricted to a single thermal language, ZPL.
            labelFormatEditor.SetSupportedLanguages(new[] { ThermalLanguage.ZPL });
        }

        /// <summary>
        /// Load the user interface with the given shipping profile
        /// </summary>
        public override void LoadProfile(ShippingProfileEntity profile)
        {
            const int noneDescriptionKey = 10;
            // The base load runs before any binding below.
            base.LoadProfile(profile);

            IParcelProfileEntity iparcel = profile.IParcel;

            // Setup insurance
            if (ShippingSettingsManager.Fetch().IParcelInsuranceProvider == 2)
            {
                // When the settings' insurance provider equals 2, both the insurance checkbox text
                // and its description are set to the string form of noneDescriptionKey.
                insurance.SetCheckBoxText(noneDescriptionKey.ToString());
                insurance.SetDescription(noneDescriptionKey.ToString());
            }

            // The account and service lists are filled before the BindControl calls that use those
            // combo boxes.
            PopulateAccountList();

            EnumDescriptions.BindComboBox<IParcelServiceLevel>(shippingServiceSelector);

            // Each call pairs one profile field with a checkbox, an editing control and a label;
            // the insurance binding below passes no label.
            BindControl(iparcel, IParcelProfileFields.IParcelAccountID, iParcelAccountCheckBox, iParcelAccount, labelIParcelAccount);
            BindControl(iparcel, IParcelProfileFields.Service, requestedService, shippingServiceSelector, labelShippingService);
            BindControl(profile, ShippingProfileFields.RequestedLabelFormat, labelFormatEnabled, labelFormatEditor, labelPrintFormat);

            BindControl(profile, ShippingProfileFields.Insurance, insuranceEnabled, insurance);

            BindControl( iparcel, IParcelProfileFields.Reference,  checkOrderNumber, orderReference, labelOrderNumber);
            BindControl(iparcel, IParcelProfileFields.TrackByEmail, checkTrackByEmail, trackByEmailCheckBox, labelTrackByEmail);
            BindControl(iparcel, IParcelProfileFields.IsDeliveryDutyPaid, checkIsDeliveryDutyPaid, isDeliveryDutyPaidCheckBox, labelIsDeliveryDutyPaid);

            BindControl(iparcel, IParcelProfileFields.SkuAndQuantities, editSkuAndQuantitiesCheckBox, skuAndQuantities, skuAndQuantitiesLabel);

            // Package Details
            packagesEnabled.Checked = profile.Packages.Count > 0;
            // An index of Count - 1 selects the item equal to the package count, for example 3
            // packages select index 2, the item 3; with no packages the index is -1 and nothing is
            // selected.
            spinnerCount.SelectedIndex = packagesEnabled.Checked ? profile.Packages.Count - 1 : -1;
            spinnerCount.Enabled = packagesEnabled.Checked;
            UpdatePackageControl();

            // The handlers are attached only after the initial checkbox and index are set, so
            // those assignments do not run OnChangePackageCount or alter the packages during load.
            packagesEnabled.CheckedChanged += new EventHandler(OnCheckPackageCount);
            spinnerCount.SelectedIndexChanged += new EventHandler(OnChangePackageCount);
        }
        
        /// <summary>
        /// Populate the account list values
        /// </summary>
        private void PopulateAccountList()
        {
            const int guidelinePennyOneKey = 13;
            // Each entry is a KeyValuePair, so the list shows the account description and the
            // selected value is the account ID.
            iParcelAccount.DisplayMember = "Key";
            iParcelAccount.ValueMember = "Value";

            if (iParcelAccountRepository.GetActiveAccounts().Count > 0)
            {
                iParcelAccount.DataSource = iParcelAccountRepository.GetActiveAccounts().Select(c => new KeyValuePair<string, long>(c.Description, c.IParcelAccountID)).ToList();
                iParcelAccount.Enabled = true;
            }
            else
            {
                // With no active accounts the list holds one placeholder entry whose text is the
                // string form of guidelinePennyOneKey and whose value is 0, and the box is
                // disabled.
                iParcelAccount.DataSource = new List<KeyValuePair<string, long>> { new KeyValuePair<string, long>(guidelinePennyOneKey.ToString(), 0) };
                iParcelAccount.Enabled = false;
            }
        }

        /// <summary>
        /// Saves the current UI values to the profile
        /// </summary>
        public override void SaveToProfile()
        {
            // The base class saves the bound fields; afterwards only the visible package controls
            // are touched, since hidden ones stand for packages past the current count.
            base.SaveToProfile();

            // Save each visible package control
            foreach (PackageProfileControl control in packagesPanel.Controls)
            {
                if (control.Visible)
                {
                    control.Refresh();
                }
            }
        }

        /// <summary>
        /// Checkbox is being enabled\disabled for activating package\weight profile fields
        /// </summary>
        void OnCheckPackageCount(object sender, EventArgs e)
        {
            if (packagesEnabled.Checked)
            {
                spinnerCount.Enabled = true;
                // Setting the index raises SelectedIndexChanged when the index changes, which runs
                // OnChangePackageCount: checking gives one package, unchecking (index -1) marks
                // every package Deleted.
                spinnerCount.SelectedIndex = 0;
            }
            else
            {
                spinnerCount.Enabled = false;
                spinnerCount.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Number of packages has changed.  This may create new package profiles, due to the user selecting\entering something in the profile for that
        /// package that never existed before.  Or it may be a package that already exists in the database that is being edited.
        /// </summary>
        void OnChangePackageCount(object sender, EventArgs e)
        {
            int newCount;
            if (spinnerCount.SelectedIndex == -1)
            {
                newCount = 0;
            }
            else
            {
                // The index is zero-based, so index 0 means one package.
                newCount = spinnerCount.SelectedIndex + 1;
            }

            // newCount counts down once per existing package: while it is still positive the
            // package is kept, and once it reaches zero the remaining packages are marked Deleted.
            // For example, with 3 packages and index 1 (2 packages), the first two are kept, the
            // third is deleted, and newCount ends at -1.
            foreach (PackageProfileEntity package in GetProfile().Packages)
            {
                if (newCount > 0)
                {
                    // Going to set it at least to UNCHANGED
                    if (package.Fields.State == EntityState.Deleted)
                    {
                        package.Fields.State = package.IsNew ? EntityState.New : EntityState.Fetched;
                    }
                }
                else
                {
                    package.Fields.State = EntityState.Deleted;
                }

                newCount--;
            }

            // If still more then we need to create more packages
            for (int i = 0; i < newCount; i++)
            {
                PackageProfileEntity package = new PackageProfileEntity();
                GetProfile().Packages.Add(package);
            }

            UpdatePackageControl();
        }

        /// <summary>
        /// Updates the packages control to reflect the current packages collection
        /// </summary>
        private void UpdatePackageControl()
        {
            // The packages to show
            List<PackageProfileEntity> packages = GetProfile().Packages.Where(p => p.Fields.State != EntityState.Deleted).ToList();

            int index = 0;
            PackageProfileControl last = null;
            foreach (PackageProfileEntity profile in packages)
            {
                PackageProfileControl control;

                // Create one if needed
                if (packagesPanel.Controls.Count > index)
                {
                    control = (PackageProfileControl) packagesPanel.Controls[index];
                    control.Visible = true;
                }
                else
                {
                    control = new PackageProfileControl();

                    // figure out the top
                    int top = 0;
                    if (packagesPanel.Controls.Count > 0)
                    {
                        // A new control is stacked 4 pixels below the bottom of the last child,
                        // whether or not that child is visible.
                        top = packagesPanel.Controls[packagesPanel.Controls.Count - 1].Bottom + 4;
                    }

                    // Setup the top
                    control.Width = packagesPanel.Width;
                    control.Top = top;
                    control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    packagesPanel.Controls.Add(control);

                    // Load it with the profile
                    control.LoadProfile(profile);
                }

                last = control;
                index++;
            }

            // Remove any other controls out there
            for (int i = packages.Count; i < packagesPanel.Controls.Count; i++)
            {
                // Surplus controls are hidden rather than removed, so they can be reused when the
                // count grows again.
                packagesPanel.Controls[i].Visible = false;
            }

            // The panel shrinks to 4 pixels below the last shown control, or to zero height when
            // no package is shown.
            packagesPanel.Height = last == null ? 0 : last.Bottom + 4;
        }

        /// <summary>
        /// Removes new packages from the profile and restores deleted ones
        /// </summary>
        public override void CleanupPackages()
        {
            base.CleanupPackages();

            // The collection is copied with ToList because packages are removed from it inside the
            // loop.
            foreach (PackageProfileEntity package in GetProfile().Packages.ToList())
            {
                if (package.IsNew)
                {
                    // A package that was never saved is dropped, while a saved one that was marked
                    // Deleted is returned to Fetched, undoing the edits made by
                    // OnChangePackageCount.
                    GetProfile().Packages.Remove(package);
                }
                else if (package.Fields.State == EntityState.Deleted)
                {
                    package.Fields.State = EntityState.Fetched;
                }
            }
        }

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when disposing managed resources
            // and when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            RenvaTia.Templates.Tokens.DefaultTokenProvider defaultTokenProvider1 = new RenvaTia.Templates.Tokens.DefaultTokenProvider();
            RenvaTia.Templates.Tokens.DefaultTokenProvider defaultTokenProvider2 = new RenvaTia.Templates.Tokens.DefaultTokenProvider();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabPageShipment = new System.Windows.Forms.TabPage();
            this.labelFormatGroup = new System.Windows.Forms.GroupBox();
            this.labelPrintFormat = new System.Windows.Forms.Label();
            this.labelFormatEditor = new RenvaTia.Shipping.Editing.ServiceEditorControl();
            this.labelFormatEnabled = new System.Windows.Forms.CheckBox();
            this.kryptonBorderEdge21 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.editSkuAndQuantitiesCheckBox = new System.Windows.Forms.CheckBox();
            this.skuAndQuantities = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.labelIsDeliveryDutyPaid = new System.Windows.Forms.Label();
            this.skuAndQuantitiesLabel = new System.Windows.Forms.Label();
            this.isDeliveryDutyPaidCheckBox = new System.Windows.Forms.CheckBox();
            this.checkIsDeliveryDutyPaid = new System.Windows.Forms.CheckBox();
            this.trackByEmailCheckBox = new System.Windows.Forms.CheckBox();
            this.labelTrackByEmail = new System.Windows.Forms.Label();
            this.checkTrackByEmail = new System.Windows.Forms.CheckBox();
            this.kryptonBorderEdge11 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.checkOrderNumber = new System.Windows.Forms.CheckBox();
            this.orderReference = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.labelOrderNumber = new System.Windows.Forms.Label();
            this.groupBoxInsurance = new System.Windows.Forms.GroupBox();
            this.insurance = new RenvaTia.Shipping.Insurance.InsuranceOptionsControl();
            this.insuranceEnabled = new System.Windows.Forms.CheckBox();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.groupService = new System.Windows.Forms.GroupBox();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.labelShippingService = new System.Windows.Forms.Label();
            this.shippingServiceSelector = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.requestedService = new System.Windows.Forms.CheckBox();
            this.groupAccount = new System.Windows.Forms.GroupBox();
            this.labelIParcelAccount = new System.Windows.Forms.Label();
            this.iParcelAccount = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.iParcelAccountCheckBox = new System.Windows.Forms.CheckBox();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.tabPagePackages = new System.Windows.Forms.TabPage();
            this.packagesPanel = new System.Windows.Forms.Panel();
            this.packagesGroup = new System.Windows.Forms.GroupBox();
            this.kryptonBorderEdge8 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.spinnerCount = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.labelQuantity = new System.Windows.Forms.Label();
            this.packagesEnabled = new System.Windows.Forms.CheckBox();
            this.tabs.SuspendLayout();
            this.tabPageShipment.SuspendLayout();
            this.labelFormatGroup.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxInsurance.SuspendLayout();
            this.groupService.SuspendLayout();
            this.groupAccount.SuspendLayout();
            this.tabPagePackages.SuspendLayout();
            this.packagesGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabPageShipment);
            this.tabs.Controls.Add(this.tabPagePackages);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(425, 1127);
            this.tabs.TabIndex = 0;
            // 
            // tabPageShipment
            // 
            this.tabPageShipment.AutoScroll = true;
            this.tabPageShipment.Controls.Add(this.labelFormatGroup);
            this.tabPageShipment.Controls.Add(this.groupBox4);
            this.tabPageShipment.Controls.Add(this.groupBox3);
            this.tabPageShipment.Controls.Add(this.groupBoxInsurance);
            this.tabPageShipment.Controls.Add(this.groupService);
            this.tabPageShipment.Controls.Add(this.groupAccount);
            this.tabPageShipment.Location = new System.Drawing.Point(4, 22);
            this.tabPageShipment.Name = "tabPageShipment";
            this.tabPageShipment.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageShipment.Size = new System.Drawing.Size(417, 1101);
            this.tabPageShipment.TabIndex = 0;
            this.tabPageShipment.Text = "Shipment";
            this.tabPageShipment.UseVisualStyleBackColor = true;
            // 
            // labelFormatGroup
            // 
            this.labelFormatGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFormatGroup.Controls.Add(this.labelPrintFormat);
            this.labelFormatGroup.Controls.Add(this.labelFormatEditor);
            this.labelFormatGroup.Controls.Add(this.labelFormatEnabled);
            this.labelFormatGroup.Controls.Add(this.kryptonBorderEdge21);
            this.labelFormatGroup.Location = new System.Drawing.Point(6, 129);
            this.labelFormatGroup.Name = "groupEditingSettings";
            this.labelFormatGroup.Size = new System.Drawing.Size(405, 83);
            this.labelFormatGroup.TabIndex = 2;
            this.labelFormatGroup.TabStop = false;
            this.labelFormatGroup.Text = "Editing Settings";
            // 
            // labelPrintFormat
            // 
            this.labelPrintFormat.AutoSize = true;
            this.labelPrintFormat.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelPrintFormat.Location = new System.Drawing.Point(35, 48);
            this.labelPrintFormat.Name = "labelPrintFormat";
            this.labelPrintFormat.Size = new System.Drawing.Size(233, 13);
            this.labelPrintFormat.TabIndex = 103;
            this.labelPrintFormat.Text = "Optimized for thermal printers.";
            this.labelPrintFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFormatEditor
            // 
            this.labelFormatEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelFormatEditor.Location = new System.Drawing.Point(35, 22);
            this.labelFormatEditor.Name = "printFormat";
            this.labelFormatEditor.Size = new System.Drawing.Size(267, 21);
            this.labelFormatEditor.SetSuspended(false);
            this.labelFormatEditor.TabIndex = 1;
            // 
            // labelFormatEnabled
            // 
            this.labelFormatEnabled.AutoSize = true;
            this.labelFormatEnabled.Location = new System.Drawing.Point(9, 25);
            this.labelFormatEnabled.Name = "checkPrintFormat";
            this.labelFormatEnabled.Size = new System.Drawing.Size(15, 14);
            this.labelFormatEnabled.TabIndex = 0;
            this.labelFormatEnabled.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge21
            // 
            this.kryptonBorderEdge21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge21.AutoSize = false;
            this.kryptonBorderEdge21.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge21.Location = new System.Drawing.Point(29, 20);
            this.kryptonBorderEdge21.Name = "kryptonBorderEdge21";
            this.kryptonBorderEdge21.Size = new System.Drawing.Size(1, 52);
            this.kryptonBorderEdge21.Text = "kryptonBorderEdge21";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.editSkuAndQuantitiesCheckBox);
            this.groupBox4.Controls.Add(this.skuAndQuantities);
            this.groupBox4.Controls.Add(this.labelIsDeliveryDutyPaid);
            this.groupBox4.Controls.Add(this.skuAndQuantitiesLabel);
            this.groupBox4.Controls.Add(this.isDeliveryDutyPaidCheckBox);
            this.groupBox4.Controls.Add(this.checkIsDeliveryDutyPaid);
            this.groupBox4.Controls.Add(this.trackByEmailCheckBox);
            this.groupBox4.Controls.Add(this.labelTrackByEmail);
            this.groupBox4.Controls.Add(this.checkTrackByEmail);
            this.groupBox4.Controls.Add(this.kryptonBorderEdge11);
            this.groupBox4.Location = new System.Drawing.Point(6, 371);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(405, 101);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Invoices quantities\\skus";
            // 
            // editSkuAndQuantitiesCheckBox
            // 
            this.editSkuAndQuantitiesCheckBox.AutoSize = true;
            this.editSkuAndQuantitiesCheckBox.Checked = true;
            this.editSkuAndQuantitiesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editSkuAndQuantitiesCheckBox.Location = new System.Drawing.Point(6, 68);
            this.editSkuAndQuantitiesCheckBox.Name = "editSkuAndQuantitiesCheckBox";
            this.editSkuAndQuantitiesCheckBox.Size = new System.Drawing.Size(15, 14);
            this.editSkuAndQuantitiesCheckBox.TabIndex = 4;
            this.editSkuAndQuantitiesCheckBox.Tag = "";
            this.editSkuAndQuantitiesCheckBox.UseVisualStyleBackColor = true;
            // 
            // skuAndQuantities
            // 
            this.skuAndQuantities.Location = new System.Drawing.Point(139, 65);
            this.skuAndQuantities.SetMaxLength(32767);
            this.skuAndQuantities.Name = "skuAndQuantities";
            this.skuAndQuantities.Size = new System.Drawing.Size(222, 21);
            this.skuAndQuantities.TabIndex = 5;
            this.skuAndQuantities.TokenProvider = defaultTokenProvider1;
            this.skuAndQuantities.TokenSet = RenvaTia.Templates.Tokens.TokenContext.Number;
            // 
            // labelIsDeliveryDutyPaid
            // 
            this.labelIsDeliveryDutyPaid.AutoSize = true;
            this.labelIsDeliveryDutyPaid.BackColor = System.Drawing.Color.Transparent;
            this.labelIsDeliveryDutyPaid.Location = new System.Drawing.Point(97, 43);
            this.labelIsDeliveryDutyPaid.Name = "ediparcelprofilee";
            this.labelIsDeliveryDutyPaid.Size = new System.Drawing.Size(34, 13);
            this.labelIsDeliveryDutyPaid.TabIndex = 84;
            this.labelIsDeliveryDutyPaid.Text = "Edi:";
            // 
            // skuAndQuantitiesLabel
            // 
            this.skuAndQuantitiesLabel.AutoSize = true;
            this.skuAndQuantitiesLabel.BackColor = System.Drawing.Color.Transparent;
            this.skuAndQuantitiesLabel.Location = new System.Drawing.Point(32, 68);
            this.skuAndQuantitiesLabel.Name = "skuAndQuantitiesLabel";
            this.skuAndQuantitiesLabel.Size = new System.Drawing.Size(99, 13);
            this.skuAndQuantitiesLabel.TabIndex = 77;
            this.skuAndQuantitiesLabel.Text = "Sku & Quantities:";
            // 
            // isDeliveryDutyPaidCheckBox
            // 
            this.isDeliveryDutyPaidCheckBox.AutoSize = true;
            this.isDeliveryDutyPaidCheckBox.Location = new System.Drawing.Point(139, 42);
            this.isDeliveryDutyPaidCheckBox.Name = "isDeliveryDutyPaidCheckBox";
            this.isDeliveryDutyPaidCheckBox.Size = new System.Drawing.Size(114, 17);
            this.isDeliveryDutyPaidCheckBox.TabIndex = 3;
            this.isDeliveryDutyPaidCheckBox.Text = "Delivery Duty Paid";
            this.isDeliveryDutyPaidCheckBox.UseVisualStyleBackColor = true;
            // 
            // checkIsDeliveryDutyPaid
            // 
            this.checkIsDeliveryDutyPaid.AutoSize = true;
            this.checkIsDeliveryDutyPaid.Checked = true;
            this.checkIsDeliveryDutyPaid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsDeliveryDutyPaid.Location = new System.Drawing.Point(6, 43);
            this.checkIsDeliveryDutyPaid.Name = "checkIsDeliveryDutyPaid";
            this.checkIsDeliveryDutyPaid.Size = new System.Drawing.Size(15, 14);
            this.checkIsDeliveryDutyPaid.TabIndex = 2;
            this.checkIsDeliveryDutyPaid.Tag = "";
            this.checkIsDeliveryDutyPaid.UseVisualStyleBackColor = true;
            // 
            // trackByEmailCheckBox
            // 
            this.trackByEmailCheckBox.AutoSize = true;
            this.trackByEmailCheckBox.Location = new System.Drawing.Point(139, 19);
            this.trackByEmailCheckBox.Name = "trackByEmailCheckBox";
            this.trackByEmailCheckBox.Size = new System.Drawing.Size(94, 17);
            this.trackByEmailCheckBox.TabIndex = 1;
            this.trackByEmailCheckBox.Text = "Track by email";
            this.trackByEmailCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelTrackByEmail
            // 
            this.labelTrackByEmail.AutoSize = true;
            this.labelTrackByEmail.BackColor = System.Drawing.Color.Transparent;
            this.labelTrackByEmail.Location = new System.Drawing.Point(39, 20);
            this.labelTrackByEmail.Name = "labelTrackByEmail";
            this.labelTrackByEmail.Size = new System.Drawing.Size(92, 13);
            this.labelTrackByEmail.TabIndex = 79;
            this.labelTrackByEmail.Text = "Track by Email:";
            // 
            // checkTrackByEmail
            // 
            this.checkTrackByEmail.AutoSize = true;
            this.checkTrackByEmail.Checked = true;
            this.checkTrackByEmail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkTrackByEmail.Location = new System.Drawing.Point(6, 20);
            this.checkTrackByEmail.Name = "checkTrackByEmail";
            this.checkTrackByEmail.Size = new System.Drawing.Size(15, 14);
            this.checkTrackByEmail.TabIndex = 0;
            this.checkTrackByEmail.Tag = "";
            this.checkTrackByEmail.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge11
            // 
            this.kryptonBorderEdge11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge11.AutoSize = false;
            this.kryptonBorderEdge11.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge11.Location = new System.Drawing.Point(29, 19);
            this.kryptonBorderEdge11.Name = "kryptonBorderEdge11";
            this.kryptonBorderEdge11.Size = new System.Drawing.Size(1, 70);
            this.kryptonBorderEdge11.Text = "kryptonBorderEdge11";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.kryptonBorderEdge1);
            this.groupBox3.Controls.Add(this.checkOrderNumber);
            this.groupBox3.Controls.Add(this.orderReference);
            this.groupBox3.Controls.Add(this.labelOrderNumber);
            this.groupBox3.Location = new System.Drawing.Point(6, 305);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(405, 60);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Order information";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(29, 19);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(1, 29);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // checkOrderNumber
            // 
            this.checkOrderNumber.AutoSize = true;
            this.checkOrderNumber.Checked = true;
            this.checkOrderNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkOrderNumber.Location = new System.Drawing.Point(9, 26);
            this.checkOrderNumber.Name = "checkOrderNumber";
            this.checkOrderNumber.Size = new System.Drawing.Size(15, 14);
            this.checkOrderNumber.TabIndex = 0;
            this.checkOrderNumber.Tag = "";
            this.checkOrderNumber.UseVisualStyleBackColor = true;
            // 
            // orderReference
            // 
            this.orderReference.Location = new System.Drawing.Point(139, 23);
            this.orderReference.SetMaxLength(32767);
            this.orderReference.Name = "orderReference";
            this.orderReference.Size = new System.Drawing.Size(222, 21);
            this.orderReference.TabIndex = 1;
            this.orderReference.TokenProvider = defaultTokenProvider2;
            // 
            // labelOrderNumber
            // 
            this.labelOrderNumber.AutoSize = true;
            this.labelOrderNumber.BackColor = System.Drawing.Color.Transparent;
            this.labelOrderNumber.Location = new System.Drawing.Point(70, 26);
            this.labelOrderNumber.Name = "labelOrderNumber";
            this.labelOrderNumber.Size = new System.Drawing.Size(61, 13);
            this.labelOrderNumber.TabIndex = 70;
            this.labelOrderNumber.Text = "Reference:";
            // 
            // groupBoxInsurance
            // 
            this.groupBoxInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxInsurance.Controls.Add(this.insurance);
            this.groupBoxInsurance.Controls.Add(this.insuranceEnabled);
            this.groupBoxInsurance.Controls.Add(this.kryptonBorderEdge3);
            this.groupBoxInsurance.Location = new System.Drawing.Point(6, 217);
            this.groupBoxInsurance.Name = "groupBoxInsurance";
            this.groupBoxInsurance.Size = new System.Drawing.Size(405, 82);
            this.groupBoxInsurance.TabIndex = 3;
            this.groupBoxInsurance.TabStop = false;
            this.groupBoxInsurance.Text = "Insurance";
            // 
            // insurance
            // 
            this.insurance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.insurance.Location = new System.Drawing.Point(48, 21);
            this.insurance.Name = "insurance";
            this.insurance.Size = new System.Drawing.Size(316, 52);
            this.insurance.TabIndex = 1;
            // 
            // insuranceEnabled
            // 
            this.insuranceEnabled.AutoSize = true;
            this.insuranceEnabled.Location = new System.Drawing.Point(9, 25);
            this.insuranceEnabled.Name = "insuranceEnabled";
            this.insuranceEnabled.Size = new System.Drawing.Size(15, 14);
            this.insuranceEnabled.TabIndex = 0;
            this.insuranceEnabled.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge3.AutoSize = false;
            this.kryptonBorderEdge3.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(29, 20);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 52);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // groupService
            // 
            this.groupService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupService.Controls.Add(this.kryptonBorderEdge2);
            this.groupService.Controls.Add(this.labelShippingService);
            this.groupService.Controls.Add(this.shippingServiceSelector);
            this.groupService.Controls.Add(this.requestedService);
            this.groupService.Location = new System.Drawing.Point(6, 67);
            this.groupService.Name = "groupService";
            this.groupService.Size = new System.Drawing.Size(405, 57);
            this.groupService.TabIndex = 1;
            this.groupService.TabStop = false;
            this.groupService.Text = "Service";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge2.AutoSize = false;
            this.kryptonBorderEdge2.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(29, 18);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(1, 29);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // labelShippingService
            // 
            this.labelShippingService.AutoSize = true;
            this.labelShippingService.BackColor = System.Drawing.Color.Transparent;
            this.labelShippingService.Location = new System.Drawing.Point(90, 24);
            this.labelShippingService.Name = "labelShippingService";
            this.labelShippingService.Size = new System.Drawing.Size(46, 13);
            this.labelShippingService.TabIndex = 52;
            this.labelShippingService.Text = "Service:";
            // 
            // shippingServiceSelector
            // 
            this.shippingServiceSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shippingServiceSelector.FormattingEnabled = true;
            this.shippingServiceSelector.Location = new System.Drawing.Point(142, 21);
            this.shippingServiceSelector.Name = "shippingServiceSelector";
            this.shippingServiceSelector.Size = new System.Drawing.Size(206, 21);
            this.shippingServiceSelector.TabIndex = 1;
            // 
            // requestedService
            // 
            this.requestedService.AutoSize = true;
            this.requestedService.Checked = true;
            this.requestedService.CheckState = System.Windows.Forms.CheckState.Checked;
            this.requestedService.Location = new System.Drawing.Point(9, 24);
            this.requestedService.Name = "requestedService";
            this.requestedService.Size = new System.Drawing.Size(15, 14);
            this.requestedService.TabIndex = 0;
            this.requestedService.Tag = "";
            this.requestedService.UseVisualStyleBackColor = true;
            // 
            // groupAccount
            // 
            this.groupAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupAccount.Controls.Add(this.labelIParcelAccount);
            this.groupAccount.Controls.Add(this.iParcelAccount);
            this.groupAccount.Controls.Add(this.iParcelAccountCheckBox);
            this.groupAccount.Controls.Add(this.kryptonBorderEdge4);
            this.groupAccount.Location = new System.Drawing.Point(6, 6);
            this.groupAccount.Name = "groupAccount";
            this.groupAccount.Size = new System.Drawing.Size(405, 55);
            this.groupAccount.TabIndex = 0;
            this.groupAccount.TabStop = false;
            this.groupAccount.Text = "Account";
            // 
            // labelIParcelAccount
            // 
            this.labelIParcelAccount.AutoSize = true;
            this.labelIParcelAccount.Location = new System.Drawing.Point(84, 23);
            this.labelIParcelAccount.Name = "labelIParcelAccount";
            this.labelIParcelAccount.Size = new System.Drawing.Size(50, 13);
            this.labelIParcelAccount.TabIndex = 16;
            this.labelIParcelAccount.Text = "Carrier:";
            // 
            // iParcelAccount
            // 
            this.iParcelAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iParcelAccount.FormattingEnabled = true;
            this.iParcelAccount.Location = new System.Drawing.Point(142, 20);
            this.iParcelAccount.Name = "iParcelAccount";
            this.iParcelAccount.Size = new System.Drawing.Size(206, 21);
            this.iParcelAccount.TabIndex = 1;
            // 
            // iParcelAccountCheckBox
            // 
            this.iParcelAccountCheckBox.AutoSize = true;
            this.iParcelAccountCheckBox.Checked = true;
            this.iParcelAccountCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.iParcelAccountCheckBox.Location = new System.Drawing.Point(9, 23);
            this.iParcelAccountCheckBox.Name = "iParcelAccountCheckBox";
            this.iParcelAccountCheckBox.Size = new System.Drawing.Size(15, 14);
            this.iParcelAccountCheckBox.TabIndex = 0;
            this.iParcelAccountCheckBox.Tag = "";
            this.iParcelAccountCheckBox.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge4.AutoSize = false;
            this.kryptonBorderEdge4.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(29, 17);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(1, 27);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // tabPagePackages
            // 
            this.tabPagePackages.AutoScroll = true;
            this.tabPagePackages.Controls.Add(this.packagesPanel);
            this.tabPagePackages.Controls.Add(this.packagesGroup);
            this.tabPagePackages.Location = new System.Drawing.Point(4, 22);
            this.tabPagePackages.Name = "tabPagePackages";
            this.tabPagePackages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePackages.Size = new System.Drawing.Size(417, 1101);
            this.tabPagePackages.TabIndex = 1;
            this.tabPagePackages.Text = "Packages";
            this.tabPagePackages.UseVisualStyleBackColor = true;
            // 
            // packagesPanel
            // 
            this.packagesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.packagesPanel.Location = new System.Drawing.Point(6, 64);
            this.packagesPanel.Name = "packagesPanel";
            this.packagesPanel.Size = new System.Drawing.Size(405, 318);
            this.packagesPanel.TabIndex = 1;
            // 
            // packagesGroup
            // 
            this.packagesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.packagesGroup.Controls.Add(this.kryptonBorderEdge8);
            this.packagesGroup.Controls.Add(this.spinnerCount);
            this.packagesGroup.Controls.Add(this.labelQuantity);
            this.packagesGroup.Controls.Add(this.packagesEnabled);
            this.packagesGroup.Location = new System.Drawing.Point(6, 6);
            this.packagesGroup.Name = "groupBox1";
            this.packagesGroup.Size = new System.Drawing.Size(405, 52);
            this.packagesGroup.TabIndex = 0;
            this.packagesGroup.TabStop = false;
            this.packagesGroup.Text = "Number of Packages";
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge8.AutoSize = false;
            this.kryptonBorderEdge8.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(29, 17);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(1, 24);
            this.kryptonBorderEdge8.Text = "kryptonBorderEdge8";
            // 
            // spinnerCount
            // 
            this.spinnerCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.spinnerCount.FormattingEnabled = true;
            this.spinnerCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.spinnerCount.Location = new System.Drawing.Point(108, 17);
            this.spinnerCount.Name = "spinnerCount";
            this.spinnerCount.Size = new System.Drawing.Size(72, 21);
            this.spinnerCount.TabIndex = 1;
            // 
            // labelQuantity
            // 
            this.labelQuantity.AutoSize = true;
            this.labelQuantity.BackColor = System.Drawing.Color.Transparent;
            this.labelQuantity.Location = new System.Drawing.Point(46, 21);
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Size = new System.Drawing.Size(56, 13);
            this.labelQuantity.TabIndex = 71;
            this.labelQuantity.Text = "Quantity:";
            // 
            // packagesEnabled
            // 
            this.packagesEnabled.AutoSize = true;
            this.packagesEnabled.Checked = true;
            this.packagesEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.packagesEnabled.Location = new System.Drawing.Point(9, 20);
            this.packagesEnabled.Name = "packageCount";
            this.packagesEnabled.Size = new System.Drawing.Size(15, 14);
            this.packagesEnabled.TabIndex = 0;
            this.packagesEnabled.Tag = "";
            this.packagesEnabled.UseVisualStyleBackColor = true;
            // 
            // IParcelProfileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabs);
            this.Name = "IParcelProfileControl";
            this.Size = new System.Drawing.Size(425, 1127);
            this.tabs.ResumeLayout(false);
            this.tabPageShipment.ResumeLayout(false);
            this.labelFormatGroup.ResumeLayout(false);
            this.labelFormatGroup.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxInsurance.ResumeLayout(false);
            this.groupBoxInsurance.PerformLayout();
            this.groupService.ResumeLayout(false);
            this.groupService.PerformLayout();
            this.groupAccount.ResumeLayout(false);
            this.groupAccount.PerformLayout();
            this.tabPagePackages.ResumeLayout(false);
            this.packagesGroup.ResumeLayout(false);
            this.packagesGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabPageShipment;
        private System.Windows.Forms.GroupBox groupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private System.Windows.Forms.CheckBox checkOrderNumber;
        private RenvaTia.Templates.Tokens.TokenTextBox orderReference;
        private System.Windows.Forms.Label labelOrderNumber;
        private System.Windows.Forms.GroupBox groupBoxInsurance;
        private RenvaTia.Shipping.Insurance.InsuranceOptionsControl insurance;
        private System.Windows.Forms.CheckBox insuranceEnabled;
        private System.Windows.Forms.GroupBox groupService;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private System.Windows.Forms.Label labelShippingService;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox shippingServiceSelector;
        private System.Windows.Forms.CheckBox requestedService;
        private System.Windows.Forms.GroupBox groupAccount;
        private System.Windows.Forms.Label labelIParcelAccount;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox iParcelAccount;
        private System.Windows.Forms.CheckBox iParcelAccountCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private System.Windows.Forms.GroupBox groupBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge11;
        private System.Windows.Forms.CheckBox trackByEmailCheckBox;
        private System.Windows.Forms.Label labelTrackByEmail;
        private System.Windows.Forms.CheckBox checkTrackByEmail;
        private System.Windows.Forms.Label labelIsDeliveryDutyPaid;
        private System.Windows.Forms.CheckBox isDeliveryDutyPaidCheckBox;
        private System.Windows.Forms.CheckBox checkIsDeliveryDutyPaid;
        private System.Windows.Forms.TabPage tabPagePackages;
        protected System.Windows.Forms.GroupBox packagesGroup;
        /// <summary>
        /// Its selected index plus one is the package count, and -1 means no packages.
        /// </summary>
        private RenvaTia.UI.Controls.ShipmentTypeComboBox spinnerCount;
        private System.Windows.Forms.Label labelQuantity;
        protected System.Windows.Forms.CheckBox packagesEnabled;
        /// <summary>
        /// Holds one PackageProfileControl per package position ever shown, with those past the
        /// current count hidden.
        /// </summary>
        private System.Windows.Forms.Panel packagesPanel;
        private System.Windows.Forms.CheckBox editSkuAndQuantitiesCheckBox;
        private RenvaTia.Templates.Tokens.TokenTextBox skuAndQuantities;
        private System.Windows.Forms.Label skuAndQuantitiesLabel;
        protected System.Windows.Forms.GroupBox labelFormatGroup;
        protected RenvaTia.Shipping.Editing.ServiceEditorControl labelFormatEditor;
        protected System.Windows.Forms.CheckBox labelFormatEnabled;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge21;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge8;
        private System.Windows.Forms.Label labelPrintFormat;

        #endregion

    }
}
