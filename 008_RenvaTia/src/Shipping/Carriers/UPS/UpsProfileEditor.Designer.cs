using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selteza.Shared.Threading;
using RenvaTia.Data.Utility;
using RenvaTia.Properties;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Control for UPS shipping profiles.
    /// </summary>
    public partial class UpsProfileEditor : CarrierProfileBase
    {
        /// <summary>
        /// Lays out the tabs, groups and controls of the profile editor
        /// </summary>
        private void InitializeComponent()
        {
            int resourceKey = 14;
            components = new Container();
            profileTabs = new TabControl();
            mainTab = new TabPage();
            labelFormatGroupBox = new GroupBox();
            labelFormatControl = new ServiceEditorControl();
            labelFormatCheckBox = new CheckBox();
            labelFormatBorderEdge = new KryptonBorderEdge();
            extraGroupBox = new GroupBox();
            extraSecondCheckBox = new CheckBox();
            extraSecondComboBox = new ShipmentTypeComboBox();
            extraSecondLabel = new Label();
            extraFirstCheckBox = new CheckBox();
            extraBorderEdge = new KryptonBorderEdge();
            extraFirstComboBox = new ShipmentTypeComboBox();
            extraFirstLabel = new Label();
            insuranceGroupBox = new GroupBox();
            insuranceControl = new InsuranceOptionsControl();
            insuranceCheckBox = new CheckBox();
            insuranceBorderEdge = new KryptonBorderEdge();
            optionsGroupBox = new GroupBox();
            exclusiveOptionCheckBox = new CheckBox();
            profileStateCheckBox = new CheckBox();
            exclusiveOptionStateCheckBox = new CheckBox();
            exclusiveOptionWarningPicture = new PictureBox();
            exclusiveOptionWarningLabel = new Label();
            profileCheckBox = new CheckBox();
            profileComboBox = new ShipmentTypeComboBox();
            profileLabel = new Label();
            mutuallyExclusiveCheckBox = new CheckBox();
            mutuallyExclusiveStateCheckBox = new CheckBox();
            optionsTextBox = new TokenTextBox();
            optionsComboBox = new ShipmentTypeComboBox();
            optionsSecondTextBox = new EnhancedTextBox();
            optionsSecondTextLabel = new Label();
            optionsComboLabel = new Label();
            optionsTextLabel = new Label();
            optionsSecondTextStateCheckBox = new CheckBox();
            optionsComboStateCheckBox = new CheckBox();
            optionsTextStateCheckBox = new CheckBox();
            optionsBorderEdge = new KryptonBorderEdge();
            notificationGroupBox = new GroupBox();
            notifyFromStateCheckBox = new CheckBox();
            notifyTypeStateCheckBox = new CheckBox();
            notifyTypeComboBox = new ComboBox();
            notifyTypeLabel = new Label();
            notifyFromTextBox = new EnhancedTextBox();
            notifyFromLabel = new Label();
            notifyMessageStateCheckBox = new CheckBox();
            notifyOtherStateCheckBox = new CheckBox();
            packagesBorderEdge = new KryptonBorderEdge();
            notifyRowTwoStateCheckBox = new CheckBox();
            notifyRowOneStateCheckBox = new CheckBox();
            notifyMessageTextBox = new EnhancedTextBox();
            notifyMessageLabel = new Label();
            notifyOtherFirstCheckBox = new CheckBox();
            notifyOtherThirdCheckBox = new CheckBox();
            notifyOtherSecondCheckBox = new CheckBox();
            notifyRowTwoFirstCheckBox = new CheckBox();
            notifyRowTwoThirdCheckBox = new CheckBox();
            notifyRowTwoSecondCheckBox = new CheckBox();
            notifyOtherAddressTextBox = new EnhancedTextBox();
            notifyOtherLabel = new Label();
            notifyRowTwoLabel = new Label();
            notifyRowOneLabel = new Label();
            notifyRowOneFirstCheckBox = new CheckBox();
            notifyRowOneThirdCheckBox = new CheckBox();
            notifyRowOneSecondCheckBox = new CheckBox();
            optionsLabel = new Label();
            notifySecondColumnLabel = new Label();
            notifyFirstColumnLabel = new Label();
            notifyRowHeaderLabel = new Label();
            notifyInfoLabel = new Label();
            notifyInfoPicture = new PictureBox();
            billingGroupBox = new GroupBox();
            billingOptionLabel = new Label();
            billingOptionCheckBox = new CheckBox();
            billingOptionStateCheckBox = new CheckBox();
            shipmentChargePostalCodeTextBox = new EnhancedTextBox();
            shipmentChargePostalCodeLabel = new Label();
            shipmentChargeCountryLabel = new Label();
            shipmentChargeCountryCombo = new ShipmentTypeComboBox();
            shipmentChargeAccountTextBox = new EnhancedTextBox();
            shipmentChargeAccountLabel = new Label();
            shipmentChargeAccountCheckBox = new CheckBox();
            shipmentChargeTypeCheckBox = new CheckBox();
            shipmentChargeTypeCombo = new ShipmentTypeComboBox();
            shipmentChargeTypeLabel = new Label();
            payorPostalCodeTextBox = new TokenTextBox();
            payorPostalCodeLabel = new Label();
            payorCountryLabel = new Label();
            payorCountryCombo = new ShipmentTypeComboBox();
            payorAccountTextBox = new TokenTextBox();
            payorAccountLabel = new Label();
            billingBorderEdge = new KryptonBorderEdge();
            payorAccountCheckBox = new CheckBox();
            payorTypeCheckBox = new CheckBox();
            payorTypeCombo = new ShipmentTypeComboBox();
            payorTypeLabel = new Label();
            detailsGroupBox = new GroupBox();
            detailsOptionCheckBox = new CheckBox();
            detailsOptionLabel = new Label();
            detailsOptionStateCheckBox = new CheckBox();
            detailsSecondTextCheckBox = new CheckBox();
            detailsSecondComboCheckBox = new CheckBox();
            detailsSecondTextBox = new TokenTextBox();
            detailsSecondTextLabel = new Label();
            detailsSecondComboBox = new ShipmentTypeComboBox();
            detailsBorderEdge = new KryptonBorderEdge();
            detailsSecondComboLabel = new Label();
            detailsTextCheckBox = new CheckBox();
            packageCountLabel = new Label();
            additionalOptionCheckBox = new CheckBox();
            detailsComboBox = new ShipmentTypeComboBox();
            detailsTextBox = new TokenTextBox();
            detailsTextLabel = new Label();
            typeGroupBox = new GroupBox();
            typeBorderEdge = new KryptonBorderEdge();
            typeLabel = new Label();
            typeComboBox = new ShipmentTypeComboBox();
            typeCheckBox = new CheckBox();
            serviceGroupBox = new GroupBox();
            saturdayDeliveryCheckBox = new CheckBox();
            saturdayLabel = new Label();
            saturdayCheckAlt = new CheckBox();
            serviceBorderEdge = new KryptonBorderEdge();
            serviceLabel = new Label();
            serviceCombo = new ShipmentTypeComboBox();
            saturdayCheck = new CheckBox();
            accountGroupBox = new GroupBox();
            accountLabel = new Label();
            accountComboBox = new ShipmentTypeComboBox();
            accountCheckBox = new CheckBox();
            separatorBorder = new KryptonBorderEdge();
            profileAccountLabel = new Label();
            profileAccountComboBox = new ShipmentTypeComboBox();
            originCheck = new CheckBox();
            secondTab = new TabPage();
            packagesPanel = new Panel();
            packagesGroupBox = new GroupBox();
            packageCountBorderEdge = new KryptonBorderEdge();
            packageCountComboBox = new ShipmentTypeComboBox();
            packagesLabel = new Label();
            packagesCheckBox = new CheckBox();
            thirdTab = new TabPage();
            shipmentDetailsGroupBox = new GroupBox();
            flagOneCheckBox = new CheckBox();
            flagOneLabel = new Label();
            flagOneStateCheckBox = new CheckBox();
            flagTwoCheckBox = new CheckBox();
            flagTwoLabel = new Label();
            flagTwoStateCheckBox = new CheckBox();
            descriptionStateCheckBox = new CheckBox();
            firstAmountStateCheckBox = new CheckBox();
            secondAmountStateCheckBox = new CheckBox();
            thirdAmountStateCheckBox = new CheckBox();
            firstTypeStateCheckBox = new CheckBox();
            secondAmountLabel = new Label();
            secondTypeStateCheckBox = new CheckBox();
            thirdAmountLabel = new Label();
            shipmentDetailsBorderEdge = new KryptonBorderEdge();
            firstAmountLabel = new Label();
            firstTypeComboBox = new ShipmentTypeComboBox();
            thirdAmountInput = new NumericInput();
            firstTypeLabel = new Label();
            secondAmountInput = new NumericInput();
            descriptionLabel = new Label();
            firstAmountInput = new NumericInput();
            descriptionTextBox = new EnhancedTextBox();
            secondTypeComboBox = new ShipmentTypeComboBox();
            secondTypeLabel = new Label();
            movementGroupBox = new GroupBox();
            movementTextBox = new EnhancedTextBox();
            movementTextLabel = new Label();
            movementTextStateCheckBox = new CheckBox();
            movementBorderEdge = new KryptonBorderEdge();
            movementIndicatorCombo = new ShipmentTypeComboBox();
            movementIndicatorLabel = new Label();
            movementIndicatorStateCheckBox = new CheckBox();
            documentGroupBox = new GroupBox();
            documentTextBox = new EnhancedTextBox();
            documentTextLabel = new Label();
            documentTextStateCheckBox = new CheckBox();
            documentTypeComboBox = new ShipmentTypeComboBox();
            documentTypeLabel = new Label();
            documentTypeStateCheckBox = new CheckBox();
            documentBorderEdge = new KryptonBorderEdge();
            middleDividerEdge = new KryptonBorderEdge();
            topDividerEdge = new KryptonBorderEdge();
            sideDividerEdge = new KryptonBorderEdge();
            fieldLengthProvider = new FieldLengthProvider(components);
            profileTabs.SuspendLayout();
            mainTab.SuspendLayout();
            labelFormatGroupBox.SuspendLayout();
            extraGroupBox.SuspendLayout();
            insuranceGroupBox.SuspendLayout();
            optionsGroupBox.SuspendLayout();
            ((ISupportInitialize) exclusiveOptionWarningPicture).BeginInit();
            notificationGroupBox.SuspendLayout();
            ((ISupportInitialize) notifyInfoPicture).BeginInit();
            billingGroupBox.SuspendLayout();
            detailsGroupBox.SuspendLayout();
            typeGroupBox.SuspendLayout();
            serviceGroupBox.SuspendLayout();
            accountGroupBox.SuspendLayout();
            secondTab.SuspendLayout();
            packagesGroupBox.SuspendLayout();
            thirdTab.SuspendLayout();
            shipmentDetailsGroupBox.SuspendLayout();
            movementGroupBox.SuspendLayout();
            documentGroupBox.SuspendLayout();
            ((ISupportInitialize) fieldLengthProvider).BeginInit();
            SuspendLayout();
            //
            // profileTabs
            //
            profileTabs.Controls.Add(mainTab);
            profileTabs.Controls.Add(secondTab);
            profileTabs.Controls.Add(thirdTab);
            profileTabs.Dock = DockStyle.Fill;
            profileTabs.Location = new Point(0, 0);
            profileTabs.Name = ResourceLookup.CreateTimeout("", resourceKey);
            profileTabs.SelectedIndex = 0;
            profileTabs.Size = new Size(425, 1059);
            profileTabs.TabIndex = 0;
            //
            // mainTab
            //
            mainTab.AutoScroll = true;
            mainTab.Controls.Add(labelFormatGroupBox);
            mainTab.Controls.Add(extraGroupBox);
            mainTab.Controls.Add(insuranceGroupBox);
            mainTab.Controls.Add(optionsGroupBox);
            mainTab.Controls.Add(notificationGroupBox);
            mainTab.Controls.Add(billingGroupBox);
            mainTab.Controls.Add(detailsGroupBox);
            mainTab.Controls.Add(typeGroupBox);
            mainTab.Controls.Add(serviceGroupBox);
            mainTab.Controls.Add(accountGroupBox);
            mainTab.Location = new Point(4, 22);
            mainTab.Name = ResourceLookup.CreateTimeout("", resourceKey);
            mainTab.Padding = new Padding(3);
            mainTab.Size = new Size(417, 1033);
            mainTab.TabIndex = 0;
            mainTab.Text = ResourceLookup.CreateTimeout("", resourceKey);
            mainTab.UseVisualStyleBackColor = true;
            //
            // labelFormatGroupBox
            //
            labelFormatGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelFormatGroupBox.Controls.Add(labelFormatControl);
            labelFormatGroupBox.Controls.Add(labelFormatCheckBox);
            labelFormatGroupBox.Controls.Add(labelFormatBorderEdge);
            labelFormatGroupBox.Location = new Point(6, 221);
            labelFormatGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            labelFormatGroupBox.Size = new Size(320, 58);
            labelFormatGroupBox.TabIndex = 3;
            labelFormatGroupBox.TabStop = false;
            labelFormatGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // labelFormatControl
            //
            labelFormatControl.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25f);
            labelFormatControl.Location = new Point(35, 22);
            labelFormatControl.Name = ResourceLookup.CreateTimeout("", resourceKey);
            labelFormatControl.Size = new Size(267, 21);
            labelFormatControl.SetSuspended(false);
            labelFormatControl.TabIndex = 1;
            //
            // labelFormatCheckBox
            //
            labelFormatCheckBox.AutoSize = true;
            labelFormatCheckBox.Location = new Point(9, 25);
            labelFormatCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            labelFormatCheckBox.Size = new Size(15, 14);
            labelFormatCheckBox.TabIndex = 0;
            labelFormatCheckBox.UseVisualStyleBackColor = true;
            //
            // labelFormatBorderEdge
            //
            labelFormatBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            labelFormatBorderEdge.AutoSize = false;
            labelFormatBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            labelFormatBorderEdge.Location = new Point(29, 20);
            labelFormatBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            labelFormatBorderEdge.Size = new Size(1, 28);
            labelFormatBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // extraGroupBox
            //
            extraGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            extraGroupBox.Controls.Add(extraSecondCheckBox);
            extraGroupBox.Controls.Add(extraSecondComboBox);
            extraGroupBox.Controls.Add(extraSecondLabel);
            extraGroupBox.Controls.Add(extraFirstCheckBox);
            extraGroupBox.Controls.Add(extraBorderEdge);
            extraGroupBox.Controls.Add(extraFirstComboBox);
            extraGroupBox.Controls.Add(extraFirstLabel);
            extraGroupBox.Location = new Point(6, 1029);
            extraGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            extraGroupBox.Size = new Size(320, 127);
            extraGroupBox.TabIndex = 9;
            extraGroupBox.TabStop = false;
            extraGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            extraGroupBox.Visible = false;
            //
            // extraSecondCheckBox
            //
            extraSecondCheckBox.AutoSize = true;
            extraSecondCheckBox.Location = new Point(9, 49);
            extraSecondCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            extraSecondCheckBox.Size = new Size(15, 14);
            extraSecondCheckBox.TabIndex = 6;
            extraSecondCheckBox.UseVisualStyleBackColor = true;
            //
            // extraSecondComboBox
            //
            extraSecondComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            extraSecondComboBox.FormattingEnabled = true;
            extraSecondComboBox.Location = new Point(178, 46);
            extraSecondComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            extraSecondComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            extraSecondComboBox.Size = new Size(200, 21);
            extraSecondComboBox.TabIndex = 7;
            //
            // extraSecondLabel
            //
            extraSecondLabel.AutoSize = true;
            extraSecondLabel.BackColor = Color.Transparent;
            extraSecondLabel.Location = new Point(72, 49);
            extraSecondLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            extraSecondLabel.Size = new Size(99, 13);
            extraSecondLabel.TabIndex = 105;
            extraSecondLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // extraFirstCheckBox
            //
            extraFirstCheckBox.AutoSize = true;
            extraFirstCheckBox.Location = new Point(9, 20);
            extraFirstCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            extraFirstCheckBox.Size = new Size(15, 14);
            extraFirstCheckBox.TabIndex = 0;
            extraFirstCheckBox.UseVisualStyleBackColor = true;
            //
            // extraBorderEdge
            //
            extraBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            extraBorderEdge.AutoSize = false;
            extraBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            extraBorderEdge.Location = new Point(29, 17);
            extraBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            extraBorderEdge.Size = new Size(1, 96);
            extraBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // extraFirstComboBox
            //
            extraFirstComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            extraFirstComboBox.FormattingEnabled = true;
            extraFirstComboBox.Location = new Point(178, 17);
            extraFirstComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            extraFirstComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            extraFirstComboBox.Size = new Size(200, 21);
            extraFirstComboBox.TabIndex = 1;
            //
            // extraFirstLabel
            //
            extraFirstLabel.AutoSize = true;
            extraFirstLabel.BackColor = Color.Transparent;
            extraFirstLabel.Location = new Point(98, 20);
            extraFirstLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            extraFirstLabel.Size = new Size(73, 13);
            extraFirstLabel.TabIndex = 8;
            extraFirstLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // insuranceGroupBox
            //
            insuranceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            insuranceGroupBox.Controls.Add(insuranceControl);
            insuranceGroupBox.Controls.Add(insuranceCheckBox);
            insuranceGroupBox.Controls.Add(insuranceBorderEdge);
            insuranceGroupBox.Location = new Point(6, 285);
            insuranceGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            insuranceGroupBox.Size = new Size(320, 82);
            insuranceGroupBox.TabIndex = 4;
            insuranceGroupBox.TabStop = false;
            insuranceGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // insuranceControl
            //
            insuranceControl.Font = new Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            insuranceControl.Location = new Point(45, 21);
            insuranceControl.Name = ResourceLookup.CreateTimeout("", resourceKey);
            insuranceControl.Size = new Size(316, 52);
            insuranceControl.TabIndex = 1;
            //
            // insuranceCheckBox
            //
            insuranceCheckBox.AutoSize = true;
            insuranceCheckBox.Location = new Point(9, 25);
            insuranceCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            insuranceCheckBox.Size = new Size(15, 14);
            insuranceCheckBox.TabIndex = 0;
            insuranceCheckBox.UseVisualStyleBackColor = true;
            //
            // insuranceBorderEdge
            //
            insuranceBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            insuranceBorderEdge.AutoSize = false;
            insuranceBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            insuranceBorderEdge.Location = new Point(29, 20);
            insuranceBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            insuranceBorderEdge.Size = new Size(1, 52);
            insuranceBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // optionsGroupBox
            //
            optionsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            optionsGroupBox.Controls.Add(exclusiveOptionCheckBox);
            optionsGroupBox.Controls.Add(profileStateCheckBox);
            optionsGroupBox.Controls.Add(exclusiveOptionStateCheckBox);
            optionsGroupBox.Controls.Add(exclusiveOptionWarningPicture);
            optionsGroupBox.Controls.Add(exclusiveOptionWarningLabel);
            optionsGroupBox.Controls.Add(profileCheckBox);
            optionsGroupBox.Controls.Add(profileComboBox);
            optionsGroupBox.Controls.Add(profileLabel);
            optionsGroupBox.Controls.Add(mutuallyExclusiveCheckBox);
            optionsGroupBox.Controls.Add(mutuallyExclusiveStateCheckBox);
            optionsGroupBox.Controls.Add(optionsTextBox);
            optionsGroupBox.Controls.Add(optionsComboBox);
            optionsGroupBox.Controls.Add(optionsSecondTextBox);
            optionsGroupBox.Controls.Add(optionsSecondTextLabel);
            optionsGroupBox.Controls.Add(optionsComboLabel);
            optionsGroupBox.Controls.Add(optionsTextLabel);
            optionsGroupBox.Controls.Add(optionsSecondTextStateCheckBox);
            optionsGroupBox.Controls.Add(optionsComboStateCheckBox);
            optionsGroupBox.Controls.Add(optionsTextStateCheckBox);
            optionsGroupBox.Controls.Add(optionsBorderEdge);
            optionsGroupBox.Location = new Point(6, 829);
            optionsGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsGroupBox.Size = new Size(320, 194);
            optionsGroupBox.TabIndex = 8;
            optionsGroupBox.TabStop = false;
            optionsGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // exclusiveOptionCheckBox
            //
            exclusiveOptionCheckBox.AutoSize = true;
            exclusiveOptionCheckBox.BackColor = Color.White;
            exclusiveOptionCheckBox.Location = new Point(47, 25);
            exclusiveOptionCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            exclusiveOptionCheckBox.Size = new Size(193, 17);
            exclusiveOptionCheckBox.TabIndex = 1;
            exclusiveOptionCheckBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            exclusiveOptionCheckBox.UseVisualStyleBackColor = false;
            exclusiveOptionCheckBox.CheckedChanged += new EventHandler(OnExclusiveOptionCheckedChanged);
            //
            // profileStateCheckBox
            //
            profileStateCheckBox.AutoSize = true;
            profileStateCheckBox.Location = new Point(9, 47);
            profileStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            profileStateCheckBox.Size = new Size(15, 14);
            profileStateCheckBox.TabIndex = 2;
            profileStateCheckBox.UseVisualStyleBackColor = true;
            //
            // exclusiveOptionStateCheckBox
            //
            exclusiveOptionStateCheckBox.AutoSize = true;
            exclusiveOptionStateCheckBox.Location = new Point(9, 26);
            exclusiveOptionStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            exclusiveOptionStateCheckBox.Size = new Size(15, 14);
            exclusiveOptionStateCheckBox.TabIndex = 0;
            exclusiveOptionStateCheckBox.UseVisualStyleBackColor = true;
            //
            // exclusiveOptionWarningPicture
            //
            exclusiveOptionWarningPicture.BackColor = Color.White;
            exclusiveOptionWarningPicture.Image = Resources.exclamation16;
            exclusiveOptionWarningPicture.Location = new Point(242, 25);
            exclusiveOptionWarningPicture.Name = ResourceLookup.CreateTimeout("", resourceKey);
            exclusiveOptionWarningPicture.Size = new Size(16, 16);
            exclusiveOptionWarningPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            exclusiveOptionWarningPicture.TabIndex = 81;
            exclusiveOptionWarningPicture.TabStop = false;
            //
            // exclusiveOptionWarningLabel
            //
            exclusiveOptionWarningLabel.AutoSize = true;
            exclusiveOptionWarningLabel.BackColor = Color.White;
            exclusiveOptionWarningLabel.ForeColor = Color.DimGray;
            exclusiveOptionWarningLabel.Location = new Point(259, 26);
            exclusiveOptionWarningLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            exclusiveOptionWarningLabel.Size = new Size(208, 13);
            exclusiveOptionWarningLabel.TabIndex = 82;
            exclusiveOptionWarningLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // profileCheckBox
            //
            profileCheckBox.AutoSize = true;
            profileCheckBox.BackColor = Color.White;
            profileCheckBox.Location = new Point(71, 46);
            profileCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            profileCheckBox.Size = new Size(206, 17);
            profileCheckBox.TabIndex = 3;
            profileCheckBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            profileCheckBox.UseVisualStyleBackColor = false;
            //
            // profileComboBox
            //
            profileComboBox.BackColor = Color.White;
            profileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            profileComboBox.FormattingEnabled = true;
            profileComboBox.Location = new Point(154, 65);
            profileComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            profileComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            profileComboBox.Size = new Size(150, 21);
            profileComboBox.TabIndex = 4;
            profileComboBox.DropDown += new EventHandler(OnShipmentTypeChanged);
            profileComboBox.EnabledChanged += new EventHandler(OnProfileComboChanged);
            //
            // profileLabel
            //
            profileLabel.AutoSize = true;
            profileLabel.BackColor = Color.White;
            profileLabel.Location = new Point(71, 68);
            profileLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            profileLabel.Size = new Size(77, 13);
            profileLabel.TabIndex = 77;
            profileLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // mutuallyExclusiveCheckBox
            //
            mutuallyExclusiveCheckBox.AutoSize = true;
            mutuallyExclusiveCheckBox.Location = new Point(47, 89);
            mutuallyExclusiveCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            mutuallyExclusiveCheckBox.Size = new Size(159, 17);
            mutuallyExclusiveCheckBox.TabIndex = 6;
            mutuallyExclusiveCheckBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            mutuallyExclusiveCheckBox.UseVisualStyleBackColor = true;
            mutuallyExclusiveCheckBox.CheckedChanged += new EventHandler(OnMutuallyExclusiveCheckedChanged);
            //
            // mutuallyExclusiveStateCheckBox
            //
            mutuallyExclusiveStateCheckBox.AutoSize = true;
            mutuallyExclusiveStateCheckBox.Location = new Point(8, 90);
            mutuallyExclusiveStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            mutuallyExclusiveStateCheckBox.Size = new Size(15, 14);
            mutuallyExclusiveStateCheckBox.TabIndex = 5;
            mutuallyExclusiveStateCheckBox.UseVisualStyleBackColor = true;
            //
            // optionsTextBox
            //
            optionsTextBox.Location = new Point(178, 139);
            optionsTextBox.SetMaxLength(32767);
            optionsTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsTextBox.Size = new Size(200, 21);
            optionsTextBox.TabIndex = 10;
            //
            // optionsComboBox
            //
            optionsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            optionsComboBox.FormattingEnabled = true;
            optionsComboBox.Location = new Point(178, 112);
            optionsComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            optionsComboBox.Size = new Size(200, 21);
            optionsComboBox.TabIndex = 8;
            //
            // optionsSecondTextBox
            //
            optionsSecondTextBox.Location = new Point(178, 166);
            optionsSecondTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsSecondTextBox.Size = new Size(200, 21);
            optionsSecondTextBox.TabIndex = 12;
            //
            // optionsSecondTextLabel
            //
            optionsSecondTextLabel.AutoSize = true;
            optionsSecondTextLabel.Location = new Point(54, 169);
            optionsSecondTextLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsSecondTextLabel.Size = new Size(103, 13);
            optionsSecondTextLabel.TabIndex = 81;
            optionsSecondTextLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // optionsComboLabel
            //
            optionsComboLabel.AutoSize = true;
            optionsComboLabel.Location = new Point(75, 116);
            optionsComboLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsComboLabel.Size = new Size(82, 13);
            optionsComboLabel.TabIndex = 79;
            optionsComboLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // optionsTextLabel
            //
            optionsTextLabel.AutoSize = true;
            optionsTextLabel.Location = new Point(97, 144);
            optionsTextLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsTextLabel.Size = new Size(73, 13);
            optionsTextLabel.TabIndex = 78;
            optionsTextLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // optionsSecondTextStateCheckBox
            //
            optionsSecondTextStateCheckBox.AutoSize = true;
            optionsSecondTextStateCheckBox.Checked = true;
            optionsSecondTextStateCheckBox.CheckState = CheckState.Checked;
            optionsSecondTextStateCheckBox.Location = new Point(8, 169);
            optionsSecondTextStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsSecondTextStateCheckBox.Size = new Size(15, 14);
            optionsSecondTextStateCheckBox.TabIndex = 11;
            optionsSecondTextStateCheckBox.Tag = "";
            optionsSecondTextStateCheckBox.UseVisualStyleBackColor = true;
            //
            // optionsComboStateCheckBox
            //
            optionsComboStateCheckBox.AutoSize = true;
            optionsComboStateCheckBox.Checked = true;
            optionsComboStateCheckBox.CheckState = CheckState.Checked;
            optionsComboStateCheckBox.Location = new Point(8, 116);
            optionsComboStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsComboStateCheckBox.Size = new Size(15, 14);
            optionsComboStateCheckBox.TabIndex = 7;
            optionsComboStateCheckBox.Tag = "";
            optionsComboStateCheckBox.UseVisualStyleBackColor = true;
            //
            // optionsTextStateCheckBox
            //
            optionsTextStateCheckBox.AutoSize = true;
            optionsTextStateCheckBox.Checked = true;
            optionsTextStateCheckBox.CheckState = CheckState.Checked;
            optionsTextStateCheckBox.Location = new Point(8, 143);
            optionsTextStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsTextStateCheckBox.Size = new Size(15, 14);
            optionsTextStateCheckBox.TabIndex = 9;
            optionsTextStateCheckBox.Tag = "";
            optionsTextStateCheckBox.UseVisualStyleBackColor = true;
            //
            // optionsBorderEdge
            //
            optionsBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            optionsBorderEdge.AutoSize = false;
            optionsBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            optionsBorderEdge.Location = new Point(29, 21);
            optionsBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsBorderEdge.Size = new Size(1, 164);
            optionsBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notificationGroupBox
            //
            notificationGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            notificationGroupBox.Controls.Add(notifyFromStateCheckBox);
            notificationGroupBox.Controls.Add(notifyTypeStateCheckBox);
            notificationGroupBox.Controls.Add(notifyTypeComboBox);
            notificationGroupBox.Controls.Add(notifyTypeLabel);
            notificationGroupBox.Controls.Add(notifyFromTextBox);
            notificationGroupBox.Controls.Add(notifyFromLabel);
            notificationGroupBox.Controls.Add(notifyMessageStateCheckBox);
            notificationGroupBox.Controls.Add(notifyOtherStateCheckBox);
            notificationGroupBox.Controls.Add(packagesBorderEdge);
            notificationGroupBox.Controls.Add(notifyRowTwoStateCheckBox);
            notificationGroupBox.Controls.Add(notifyRowOneStateCheckBox);
            notificationGroupBox.Controls.Add(notifyMessageTextBox);
            notificationGroupBox.Controls.Add(notifyMessageLabel);
            notificationGroupBox.Controls.Add(notifyOtherFirstCheckBox);
            notificationGroupBox.Controls.Add(notifyOtherThirdCheckBox);
            notificationGroupBox.Controls.Add(notifyOtherSecondCheckBox);
            notificationGroupBox.Controls.Add(notifyRowTwoFirstCheckBox);
            notificationGroupBox.Controls.Add(notifyRowTwoThirdCheckBox);
            notificationGroupBox.Controls.Add(notifyRowTwoSecondCheckBox);
            notificationGroupBox.Controls.Add(notifyOtherAddressTextBox);
            notificationGroupBox.Controls.Add(notifyOtherLabel);
            notificationGroupBox.Controls.Add(notifyRowTwoLabel);
            notificationGroupBox.Controls.Add(notifyRowOneLabel);
            notificationGroupBox.Controls.Add(notifyRowOneFirstCheckBox);
            notificationGroupBox.Controls.Add(notifyRowOneThirdCheckBox);
            notificationGroupBox.Controls.Add(notifyRowOneSecondCheckBox);
            notificationGroupBox.Controls.Add(optionsLabel);
            notificationGroupBox.Controls.Add(notifySecondColumnLabel);
            notificationGroupBox.Controls.Add(notifyFirstColumnLabel);
            notificationGroupBox.Controls.Add(notifyRowHeaderLabel);
            notificationGroupBox.Controls.Add(notifyInfoLabel);
            notificationGroupBox.Controls.Add(notifyInfoPicture);
            notificationGroupBox.Location = new Point(6, 1162);
            notificationGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notificationGroupBox.Size = new Size(320, 299);
            notificationGroupBox.TabIndex = 7;
            notificationGroupBox.TabStop = false;
            notificationGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            notificationGroupBox.Visible = false;
            //
            // notifyFromStateCheckBox
            //
            notifyFromStateCheckBox.AutoSize = true;
            notifyFromStateCheckBox.Checked = true;
            notifyFromStateCheckBox.CheckState = CheckState.Checked;
            notifyFromStateCheckBox.Location = new Point(8, 161);
            notifyFromStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyFromStateCheckBox.Size = new Size(15, 14);
            notifyFromStateCheckBox.TabIndex = 13;
            notifyFromStateCheckBox.Tag = "";
            notifyFromStateCheckBox.UseVisualStyleBackColor = true;
            //
            // notifyTypeStateCheckBox
            //
            notifyTypeStateCheckBox.AutoSize = true;
            notifyTypeStateCheckBox.Checked = true;
            notifyTypeStateCheckBox.CheckState = CheckState.Checked;
            notifyTypeStateCheckBox.Location = new Point(8, 187);
            notifyTypeStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyTypeStateCheckBox.Size = new Size(15, 14);
            notifyTypeStateCheckBox.TabIndex = 15;
            notifyTypeStateCheckBox.Tag = "";
            notifyTypeStateCheckBox.UseVisualStyleBackColor = true;
            //
            // notifyTypeComboBox
            //
            notifyTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            notifyTypeComboBox.FormattingEnabled = true;
            notifyTypeComboBox.Location = new Point(113, 186);
            notifyTypeComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyTypeComboBox.Size = new Size(165, 21);
            notifyTypeComboBox.TabIndex = 16;
            //
            // notifyTypeLabel
            //
            notifyTypeLabel.AutoSize = true;
            notifyTypeLabel.Location = new Point(63, 189);
            notifyTypeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyTypeLabel.Size = new Size(47, 13);
            notifyTypeLabel.TabIndex = 54;
            notifyTypeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyFromTextBox
            //
            notifyFromTextBox.Location = new Point(113, 158);
            fieldLengthProvider.SetMaxLengthSource(notifyFromTextBox, EntityFieldLengthSource.UpsQvnFrom);
            notifyFromTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyFromTextBox.Size = new Size(165, 21);
            notifyFromTextBox.TabIndex = 14;
            //
            // notifyFromLabel
            //
            notifyFromLabel.AutoSize = true;
            notifyFromLabel.Location = new Point(47, 161);
            notifyFromLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyFromLabel.Size = new Size(64, 13);
            notifyFromLabel.TabIndex = 52;
            notifyFromLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyMessageStateCheckBox
            //
            notifyMessageStateCheckBox.AutoSize = true;
            notifyMessageStateCheckBox.Checked = true;
            notifyMessageStateCheckBox.CheckState = CheckState.Checked;
            notifyMessageStateCheckBox.Location = new Point(8, 211);
            notifyMessageStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyMessageStateCheckBox.Size = new Size(15, 14);
            notifyMessageStateCheckBox.TabIndex = 17;
            notifyMessageStateCheckBox.Tag = "";
            notifyMessageStateCheckBox.UseVisualStyleBackColor = true;
            //
            // notifyOtherStateCheckBox
            //
            notifyOtherStateCheckBox.AutoSize = true;
            notifyOtherStateCheckBox.Checked = true;
            notifyOtherStateCheckBox.CheckState = CheckState.Checked;
            notifyOtherStateCheckBox.Location = new Point(9, 123);
            notifyOtherStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyOtherStateCheckBox.Size = new Size(15, 14);
            notifyOtherStateCheckBox.TabIndex = 8;
            notifyOtherStateCheckBox.Tag = "";
            notifyOtherStateCheckBox.UseVisualStyleBackColor = true;
            //
            // packagesBorderEdge
            //
            packagesBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            packagesBorderEdge.AutoSize = false;
            packagesBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            packagesBorderEdge.Location = new Point(29, 21);
            packagesBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            packagesBorderEdge.Size = new Size(1, 266);
            packagesBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyRowTwoStateCheckBox
            //
            notifyRowTwoStateCheckBox.AutoSize = true;
            notifyRowTwoStateCheckBox.Checked = true;
            notifyRowTwoStateCheckBox.CheckState = CheckState.Checked;
            notifyRowTwoStateCheckBox.Location = new Point(9, 101);
            notifyRowTwoStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowTwoStateCheckBox.Size = new Size(15, 14);
            notifyRowTwoStateCheckBox.TabIndex = 4;
            notifyRowTwoStateCheckBox.Tag = "";
            notifyRowTwoStateCheckBox.UseVisualStyleBackColor = true;
            //
            // notifyRowOneStateCheckBox
            //
            notifyRowOneStateCheckBox.AutoSize = true;
            notifyRowOneStateCheckBox.Checked = true;
            notifyRowOneStateCheckBox.CheckState = CheckState.Checked;
            notifyRowOneStateCheckBox.Location = new Point(9, 80);
            notifyRowOneStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowOneStateCheckBox.Size = new Size(15, 14);
            notifyRowOneStateCheckBox.TabIndex = 0;
            notifyRowOneStateCheckBox.Tag = "";
            notifyRowOneStateCheckBox.UseVisualStyleBackColor = true;
            //
            // notifyMessageTextBox
            //
            notifyMessageTextBox.Location = new Point(59, 227);
            notifyMessageTextBox.MaxLength = 120;
            fieldLengthProvider.SetMaxLengthSource(notifyMessageTextBox, EntityFieldLengthSource.UpsQvnMessage);
            notifyMessageTextBox.Multiline = true;
            notifyMessageTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyMessageTextBox.ScrollBars = ScrollBars.Both;
            notifyMessageTextBox.Size = new Size(319, 61);
            notifyMessageTextBox.TabIndex = 18;
            //
            // notifyMessageLabel
            //
            notifyMessageLabel.AutoSize = true;
            notifyMessageLabel.BackColor = Color.White;
            notifyMessageLabel.Location = new Point(48, 211);
            notifyMessageLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyMessageLabel.Size = new Size(144, 13);
            notifyMessageLabel.TabIndex = 45;
            notifyMessageLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyOtherFirstCheckBox
            //
            notifyOtherFirstCheckBox.AutoSize = true;
            notifyOtherFirstCheckBox.BackColor = Color.White;
            notifyOtherFirstCheckBox.Location = new Point(263, 123);
            notifyOtherFirstCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyOtherFirstCheckBox.Size = new Size(15, 14);
            notifyOtherFirstCheckBox.TabIndex = 10;
            notifyOtherFirstCheckBox.UseVisualStyleBackColor = false;
            //
            // notifyOtherThirdCheckBox
            //
            notifyOtherThirdCheckBox.AutoSize = true;
            notifyOtherThirdCheckBox.BackColor = Color.White;
            notifyOtherThirdCheckBox.Location = new Point(363, 123);
            notifyOtherThirdCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyOtherThirdCheckBox.Size = new Size(15, 14);
            notifyOtherThirdCheckBox.TabIndex = 12;
            notifyOtherThirdCheckBox.UseVisualStyleBackColor = false;
            //
            // notifyOtherSecondCheckBox
            //
            notifyOtherSecondCheckBox.AutoSize = true;
            notifyOtherSecondCheckBox.BackColor = Color.White;
            notifyOtherSecondCheckBox.Location = new Point(306, 123);
            notifyOtherSecondCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyOtherSecondCheckBox.Size = new Size(15, 14);
            notifyOtherSecondCheckBox.TabIndex = 11;
            notifyOtherSecondCheckBox.UseVisualStyleBackColor = false;
            //
            // notifyRowTwoFirstCheckBox
            //
            notifyRowTwoFirstCheckBox.AutoSize = true;
            notifyRowTwoFirstCheckBox.BackColor = Color.White;
            notifyRowTwoFirstCheckBox.Location = new Point(263, 101);
            notifyRowTwoFirstCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowTwoFirstCheckBox.Size = new Size(15, 14);
            notifyRowTwoFirstCheckBox.TabIndex = 5;
            notifyRowTwoFirstCheckBox.UseVisualStyleBackColor = false;
            //
            // notifyRowTwoThirdCheckBox
            //
            notifyRowTwoThirdCheckBox.AutoSize = true;
            notifyRowTwoThirdCheckBox.BackColor = Color.White;
            notifyRowTwoThirdCheckBox.Location = new Point(363, 101);
            notifyRowTwoThirdCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowTwoThirdCheckBox.Size = new Size(15, 14);
            notifyRowTwoThirdCheckBox.TabIndex = 7;
            notifyRowTwoThirdCheckBox.UseVisualStyleBackColor = false;
            //
            // notifyRowTwoSecondCheckBox
            //
            notifyRowTwoSecondCheckBox.AutoSize = true;
            notifyRowTwoSecondCheckBox.BackColor = Color.White;
            notifyRowTwoSecondCheckBox.Location = new Point(306, 101);
            notifyRowTwoSecondCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowTwoSecondCheckBox.Size = new Size(15, 14);
            notifyRowTwoSecondCheckBox.TabIndex = 6;
            notifyRowTwoSecondCheckBox.UseVisualStyleBackColor = false;
            //
            // notifyOtherAddressTextBox
            //
            notifyOtherAddressTextBox.Location = new Point(91, 120);
            fieldLengthProvider.SetMaxLengthSource(notifyOtherAddressTextBox, EntityFieldLengthSource.UpsQvnOtherAddress);
            notifyOtherAddressTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyOtherAddressTextBox.Size = new Size(154, 21);
            notifyOtherAddressTextBox.TabIndex = 9;
            //
            // notifyOtherLabel
            //
            notifyOtherLabel.AutoSize = true;
            notifyOtherLabel.BackColor = Color.White;
            notifyOtherLabel.Location = new Point(56, 123);
            notifyOtherLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyOtherLabel.Size = new Size(35, 13);
            notifyOtherLabel.TabIndex = 35;
            notifyOtherLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyRowTwoLabel
            //
            notifyRowTwoLabel.AutoSize = true;
            notifyRowTwoLabel.BackColor = Color.White;
            notifyRowTwoLabel.Location = new Point(56, 101);
            notifyRowTwoLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowTwoLabel.Size = new Size(51, 13);
            notifyRowTwoLabel.TabIndex = 34;
            notifyRowTwoLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyRowOneLabel
            //
            notifyRowOneLabel.AutoSize = true;
            notifyRowOneLabel.BackColor = Color.White;
            notifyRowOneLabel.Location = new Point(56, 81);
            notifyRowOneLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowOneLabel.Size = new Size(41, 13);
            notifyRowOneLabel.TabIndex = 33;
            notifyRowOneLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyRowOneFirstCheckBox
            //
            notifyRowOneFirstCheckBox.AutoSize = true;
            notifyRowOneFirstCheckBox.BackColor = Color.White;
            notifyRowOneFirstCheckBox.Location = new Point(263, 80);
            notifyRowOneFirstCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowOneFirstCheckBox.Size = new Size(15, 14);
            notifyRowOneFirstCheckBox.TabIndex = 1;
            notifyRowOneFirstCheckBox.UseVisualStyleBackColor = false;
            //
            // notifyRowOneThirdCheckBox
            //
            notifyRowOneThirdCheckBox.AutoSize = true;
            notifyRowOneThirdCheckBox.BackColor = Color.White;
            notifyRowOneThirdCheckBox.Location = new Point(363, 80);
            notifyRowOneThirdCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowOneThirdCheckBox.Size = new Size(15, 14);
            notifyRowOneThirdCheckBox.TabIndex = 3;
            notifyRowOneThirdCheckBox.UseVisualStyleBackColor = false;
            //
            // notifyRowOneSecondCheckBox
            //
            notifyRowOneSecondCheckBox.AutoSize = true;
            notifyRowOneSecondCheckBox.BackColor = Color.White;
            notifyRowOneSecondCheckBox.Location = new Point(306, 80);
            notifyRowOneSecondCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowOneSecondCheckBox.Size = new Size(15, 14);
            notifyRowOneSecondCheckBox.TabIndex = 2;
            notifyRowOneSecondCheckBox.UseVisualStyleBackColor = false;
            //
            // optionsLabel
            //
            optionsLabel.AutoSize = true;
            optionsLabel.BackColor = Color.White;
            optionsLabel.Location = new Point(344, 56);
            optionsLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            optionsLabel.Size = new Size(46, 13);
            optionsLabel.TabIndex = 29;
            optionsLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifySecondColumnLabel
            //
            notifySecondColumnLabel.AutoSize = true;
            notifySecondColumnLabel.BackColor = Color.White;
            notifySecondColumnLabel.Location = new Point(288, 56);
            notifySecondColumnLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifySecondColumnLabel.Size = new Size(54, 13);
            notifySecondColumnLabel.TabIndex = 28;
            notifySecondColumnLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyFirstColumnLabel
            //
            notifyFirstColumnLabel.AutoSize = true;
            notifyFirstColumnLabel.BackColor = Color.White;
            notifyFirstColumnLabel.Location = new Point(257, 56);
            notifyFirstColumnLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyFirstColumnLabel.Size = new Size(27, 13);
            notifyFirstColumnLabel.TabIndex = 27;
            notifyFirstColumnLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyRowHeaderLabel
            //
            notifyRowHeaderLabel.AutoSize = true;
            notifyRowHeaderLabel.BackColor = Color.White;
            notifyRowHeaderLabel.Location = new Point(48, 56);
            notifyRowHeaderLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyRowHeaderLabel.Size = new Size(73, 13);
            notifyRowHeaderLabel.TabIndex = 26;
            notifyRowHeaderLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyInfoLabel
            //
            notifyInfoLabel.BackColor = Color.White;
            notifyInfoLabel.Location = new Point(65, 21);
            notifyInfoLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyInfoLabel.Size = new Size(332, 29);
            notifyInfoLabel.TabIndex = 25;
            notifyInfoLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // notifyInfoPicture
            //
            notifyInfoPicture.BackColor = Color.White;
            notifyInfoPicture.Image = Resources.information16;
            notifyInfoPicture.Location = new Point(47, 22);
            notifyInfoPicture.Name = ResourceLookup.CreateTimeout("", resourceKey);
            notifyInfoPicture.Size = new Size(16, 16);
            notifyInfoPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            notifyInfoPicture.TabIndex = 24;
            notifyInfoPicture.TabStop = false;
            //
            // billingGroupBox
            //
            billingGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            billingGroupBox.Controls.Add(billingOptionLabel);
            billingGroupBox.Controls.Add(billingOptionCheckBox);
            billingGroupBox.Controls.Add(billingOptionStateCheckBox);
            billingGroupBox.Controls.Add(shipmentChargePostalCodeTextBox);
            billingGroupBox.Controls.Add(shipmentChargePostalCodeLabel);
            billingGroupBox.Controls.Add(shipmentChargeCountryLabel);
            billingGroupBox.Controls.Add(shipmentChargeCountryCombo);
            billingGroupBox.Controls.Add(shipmentChargeAccountTextBox);
            billingGroupBox.Controls.Add(shipmentChargeAccountLabel);
            billingGroupBox.Controls.Add(shipmentChargeAccountCheckBox);
            billingGroupBox.Controls.Add(shipmentChargeTypeCheckBox);
            billingGroupBox.Controls.Add(shipmentChargeTypeCombo);
            billingGroupBox.Controls.Add(shipmentChargeTypeLabel);
            billingGroupBox.Controls.Add(payorPostalCodeTextBox);
            billingGroupBox.Controls.Add(payorPostalCodeLabel);
            billingGroupBox.Controls.Add(payorCountryLabel);
            billingGroupBox.Controls.Add(payorCountryCombo);
            billingGroupBox.Controls.Add(payorAccountTextBox);
            billingGroupBox.Controls.Add(payorAccountLabel);
            billingGroupBox.Controls.Add(billingBorderEdge);
            billingGroupBox.Controls.Add(payorAccountCheckBox);
            billingGroupBox.Controls.Add(payorTypeCheckBox);
            billingGroupBox.Controls.Add(payorTypeCombo);
            billingGroupBox.Controls.Add(payorTypeLabel);
            billingGroupBox.Location = new Point(6, 544);
            billingGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            billingGroupBox.Size = new Size(320, 279);
            billingGroupBox.TabIndex = 6;
            billingGroupBox.TabStop = false;
            billingGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // billingOptionLabel
            //
            billingOptionLabel.AutoSize = true;
            billingOptionLabel.BackColor = Color.Transparent;
            billingOptionLabel.Location = new Point(121, 250);
            billingOptionLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            billingOptionLabel.Size = new Size(31, 13);
            billingOptionLabel.TabIndex = 117;
            billingOptionLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // billingOptionCheckBox
            //
            billingOptionCheckBox.AutoSize = true;
            billingOptionCheckBox.Location = new Point(159, 249);
            billingOptionCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            billingOptionCheckBox.Size = new Size(127, 17);
            billingOptionCheckBox.TabIndex = 116;
            billingOptionCheckBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            billingOptionCheckBox.UseVisualStyleBackColor = true;
            //
            // billingOptionStateCheckBox
            //
            billingOptionStateCheckBox.AutoSize = true;
            billingOptionStateCheckBox.Checked = true;
            billingOptionStateCheckBox.CheckState = CheckState.Checked;
            billingOptionStateCheckBox.Location = new Point(8, 250);
            billingOptionStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            billingOptionStateCheckBox.Size = new Size(15, 14);
            billingOptionStateCheckBox.TabIndex = 115;
            billingOptionStateCheckBox.Tag = "";
            billingOptionStateCheckBox.UseVisualStyleBackColor = true;
            //
            // shipmentChargePostalCodeTextBox
            //
            shipmentChargePostalCodeTextBox.Location = new Point(158, 195);
            shipmentChargePostalCodeTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargePostalCodeTextBox.Size = new Size(173, 21);
            shipmentChargePostalCodeTextBox.TabIndex = 10;
            //
            // shipmentChargePostalCodeLabel
            //
            shipmentChargePostalCodeLabel.AutoSize = true;
            shipmentChargePostalCodeLabel.BackColor = Color.White;
            shipmentChargePostalCodeLabel.Location = new Point(84, 198);
            shipmentChargePostalCodeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargePostalCodeLabel.Size = new Size(68, 13);
            shipmentChargePostalCodeLabel.TabIndex = 82;
            shipmentChargePostalCodeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // shipmentChargeCountryLabel
            //
            shipmentChargeCountryLabel.AutoSize = true;
            shipmentChargeCountryLabel.BackColor = Color.Transparent;
            shipmentChargeCountryLabel.Location = new Point(102, 225);
            shipmentChargeCountryLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargeCountryLabel.Size = new Size(50, 13);
            shipmentChargeCountryLabel.TabIndex = 81;
            shipmentChargeCountryLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // shipmentChargeCountryCombo
            //
            shipmentChargeCountryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            shipmentChargeCountryCombo.FormattingEnabled = true;
            shipmentChargeCountryCombo.Location = new Point(157, 222);
            shipmentChargeCountryCombo.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargeCountryCombo.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            shipmentChargeCountryCombo.Size = new Size(173, 21);
            shipmentChargeCountryCombo.TabIndex = 11;
            //
            // shipmentChargeAccountTextBox
            //
            shipmentChargeAccountTextBox.Location = new Point(158, 168);
            shipmentChargeAccountTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargeAccountTextBox.Size = new Size(173, 21);
            shipmentChargeAccountTextBox.TabIndex = 9;
            //
            // shipmentChargeAccountLabel
            //
            shipmentChargeAccountLabel.AutoSize = true;
            shipmentChargeAccountLabel.BackColor = Color.White;
            shipmentChargeAccountLabel.Location = new Point(91, 171);
            shipmentChargeAccountLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargeAccountLabel.Size = new Size(61, 13);
            shipmentChargeAccountLabel.TabIndex = 80;
            shipmentChargeAccountLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // shipmentChargeAccountCheckBox
            //
            shipmentChargeAccountCheckBox.AutoSize = true;
            shipmentChargeAccountCheckBox.Checked = true;
            shipmentChargeAccountCheckBox.CheckState = CheckState.Checked;
            shipmentChargeAccountCheckBox.Location = new Point(8, 169);
            shipmentChargeAccountCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargeAccountCheckBox.Size = new Size(15, 14);
            shipmentChargeAccountCheckBox.TabIndex = 8;
            shipmentChargeAccountCheckBox.Tag = "";
            shipmentChargeAccountCheckBox.UseVisualStyleBackColor = true;
            //
            // shipmentChargeTypeCheckBox
            //
            shipmentChargeTypeCheckBox.AutoSize = true;
            shipmentChargeTypeCheckBox.Checked = true;
            shipmentChargeTypeCheckBox.CheckState = CheckState.Checked;
            shipmentChargeTypeCheckBox.Location = new Point(8, 143);
            shipmentChargeTypeCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargeTypeCheckBox.Size = new Size(15, 14);
            shipmentChargeTypeCheckBox.TabIndex = 6;
            shipmentChargeTypeCheckBox.Tag = "";
            shipmentChargeTypeCheckBox.UseVisualStyleBackColor = true;
            //
            // shipmentChargeTypeCombo
            //
            shipmentChargeTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            shipmentChargeTypeCombo.FormattingEnabled = true;
            shipmentChargeTypeCombo.Location = new Point(158, 140);
            shipmentChargeTypeCombo.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargeTypeCombo.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            shipmentChargeTypeCombo.Size = new Size(173, 21);
            shipmentChargeTypeCombo.TabIndex = 7;
            //
            // shipmentChargeTypeLabel
            //
            shipmentChargeTypeLabel.AutoSize = true;
            shipmentChargeTypeLabel.BackColor = Color.White;
            shipmentChargeTypeLabel.Location = new Point(59, 143);
            shipmentChargeTypeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentChargeTypeLabel.Size = new Size(93, 13);
            shipmentChargeTypeLabel.TabIndex = 78;
            shipmentChargeTypeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // payorPostalCodeTextBox
            //
            payorPostalCodeTextBox.Location = new Point(158, 75);
            payorPostalCodeTextBox.SetMaxLength(32767);
            payorPostalCodeTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorPostalCodeTextBox.Size = new Size(173, 21);
            payorPostalCodeTextBox.TabIndex = 4;
            //
            // payorPostalCodeLabel
            //
            payorPostalCodeLabel.AutoSize = true;
            payorPostalCodeLabel.BackColor = Color.White;
            payorPostalCodeLabel.Location = new Point(84, 78);
            payorPostalCodeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorPostalCodeLabel.Size = new Size(68, 13);
            payorPostalCodeLabel.TabIndex = 72;
            payorPostalCodeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // payorCountryLabel
            //
            payorCountryLabel.AutoSize = true;
            payorCountryLabel.BackColor = Color.Transparent;
            payorCountryLabel.Location = new Point(102, 105);
            payorCountryLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorCountryLabel.Size = new Size(50, 13);
            payorCountryLabel.TabIndex = 70;
            payorCountryLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // payorCountryCombo
            //
            payorCountryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            payorCountryCombo.FormattingEnabled = true;
            payorCountryCombo.Location = new Point(158, 102);
            payorCountryCombo.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorCountryCombo.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            payorCountryCombo.Size = new Size(173, 21);
            payorCountryCombo.TabIndex = 5;
            //
            // payorAccountTextBox
            //
            payorAccountTextBox.Location = new Point(158, 48);
            payorAccountTextBox.SetMaxLength(32767);
            payorAccountTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorAccountTextBox.Size = new Size(173, 21);
            payorAccountTextBox.TabIndex = 3;
            //
            // payorAccountLabel
            //
            payorAccountLabel.AutoSize = true;
            payorAccountLabel.BackColor = Color.White;
            payorAccountLabel.Location = new Point(91, 51);
            payorAccountLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorAccountLabel.Size = new Size(61, 13);
            payorAccountLabel.TabIndex = 11;
            payorAccountLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // billingBorderEdge
            //
            billingBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            billingBorderEdge.AutoSize = false;
            billingBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            billingBorderEdge.Location = new Point(29, 21);
            billingBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            billingBorderEdge.Size = new Size(1, 247);
            billingBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // payorAccountCheckBox
            //
            payorAccountCheckBox.AutoSize = true;
            payorAccountCheckBox.Checked = true;
            payorAccountCheckBox.CheckState = CheckState.Checked;
            payorAccountCheckBox.Location = new Point(9, 49);
            payorAccountCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorAccountCheckBox.Size = new Size(15, 14);
            payorAccountCheckBox.TabIndex = 2;
            payorAccountCheckBox.Tag = "";
            payorAccountCheckBox.UseVisualStyleBackColor = true;
            //
            // payorTypeCheckBox
            //
            payorTypeCheckBox.AutoSize = true;
            payorTypeCheckBox.Checked = true;
            payorTypeCheckBox.CheckState = CheckState.Checked;
            payorTypeCheckBox.Location = new Point(9, 23);
            payorTypeCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorTypeCheckBox.Size = new Size(15, 14);
            payorTypeCheckBox.TabIndex = 0;
            payorTypeCheckBox.Tag = "";
            payorTypeCheckBox.UseVisualStyleBackColor = true;
            //
            // payorTypeCombo
            //
            payorTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            payorTypeCombo.FormattingEnabled = true;
            payorTypeCombo.Location = new Point(158, 20);
            payorTypeCombo.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorTypeCombo.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            payorTypeCombo.Size = new Size(173, 21);
            payorTypeCombo.TabIndex = 1;
            //
            // payorTypeLabel
            //
            payorTypeLabel.AutoSize = true;
            payorTypeLabel.BackColor = Color.White;
            payorTypeLabel.Location = new Point(70, 23);
            payorTypeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            payorTypeLabel.Size = new Size(82, 13);
            payorTypeLabel.TabIndex = 4;
            payorTypeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // detailsGroupBox
            //
            detailsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            detailsGroupBox.Controls.Add(detailsOptionCheckBox);
            detailsGroupBox.Controls.Add(detailsOptionLabel);
            detailsGroupBox.Controls.Add(detailsOptionStateCheckBox);
            detailsGroupBox.Controls.Add(detailsSecondTextCheckBox);
            detailsGroupBox.Controls.Add(detailsSecondComboCheckBox);
            detailsGroupBox.Controls.Add(detailsSecondTextBox);
            detailsGroupBox.Controls.Add(detailsSecondTextLabel);
            detailsGroupBox.Controls.Add(detailsSecondComboBox);
            detailsGroupBox.Controls.Add(detailsBorderEdge);
            detailsGroupBox.Controls.Add(detailsSecondComboLabel);
            detailsGroupBox.Controls.Add(detailsTextCheckBox);
            detailsGroupBox.Controls.Add(packageCountLabel);
            detailsGroupBox.Controls.Add(additionalOptionCheckBox);
            detailsGroupBox.Controls.Add(detailsComboBox);
            detailsGroupBox.Controls.Add(detailsTextBox);
            detailsGroupBox.Controls.Add(detailsTextLabel);
            detailsGroupBox.Location = new Point(6, 376);
            detailsGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsGroupBox.Size = new Size(320, 162);
            detailsGroupBox.TabIndex = 5;
            detailsGroupBox.TabStop = false;
            detailsGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // detailsOptionCheckBox
            //
            detailsOptionCheckBox.AutoSize = true;
            detailsOptionCheckBox.Location = new Point(159, 131);
            detailsOptionCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsOptionCheckBox.Size = new Size(103, 17);
            detailsOptionCheckBox.TabIndex = 9;
            detailsOptionCheckBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            detailsOptionCheckBox.UseVisualStyleBackColor = true;
            //
            // detailsOptionLabel
            //
            detailsOptionLabel.AutoSize = true;
            detailsOptionLabel.BackColor = Color.Transparent;
            detailsOptionLabel.Location = new Point(65, 132);
            detailsOptionLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsOptionLabel.Size = new Size(88, 13);
            detailsOptionLabel.TabIndex = 103;
            detailsOptionLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // detailsOptionStateCheckBox
            //
            detailsOptionStateCheckBox.AutoSize = true;
            detailsOptionStateCheckBox.Checked = true;
            detailsOptionStateCheckBox.CheckState = CheckState.Checked;
            detailsOptionStateCheckBox.Location = new Point(9, 132);
            detailsOptionStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsOptionStateCheckBox.Size = new Size(15, 14);
            detailsOptionStateCheckBox.TabIndex = 8;
            detailsOptionStateCheckBox.Tag = "";
            detailsOptionStateCheckBox.UseVisualStyleBackColor = true;
            //
            // detailsSecondTextCheckBox
            //
            detailsSecondTextCheckBox.AutoSize = true;
            detailsSecondTextCheckBox.Checked = true;
            detailsSecondTextCheckBox.CheckState = CheckState.Checked;
            detailsSecondTextCheckBox.Location = new Point(9, 80);
            detailsSecondTextCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsSecondTextCheckBox.Size = new Size(15, 14);
            detailsSecondTextCheckBox.TabIndex = 4;
            detailsSecondTextCheckBox.Tag = "";
            detailsSecondTextCheckBox.UseVisualStyleBackColor = true;
            //
            // detailsSecondComboCheckBox
            //
            detailsSecondComboCheckBox.AutoSize = true;
            detailsSecondComboCheckBox.Checked = true;
            detailsSecondComboCheckBox.CheckState = CheckState.Checked;
            detailsSecondComboCheckBox.Location = new Point(9, 107);
            detailsSecondComboCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsSecondComboCheckBox.Size = new Size(15, 14);
            detailsSecondComboCheckBox.TabIndex = 6;
            detailsSecondComboCheckBox.Tag = "";
            detailsSecondComboCheckBox.UseVisualStyleBackColor = true;
            //
            // detailsSecondTextBox
            //
            detailsSecondTextBox.Location = new Point(159, 76);
            detailsSecondTextBox.SetMaxLength(32767);
            detailsSecondTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsSecondTextBox.Size = new Size(222, 21);
            detailsSecondTextBox.TabIndex = 5;
            //
            // detailsSecondTextLabel
            //
            detailsSecondTextLabel.AutoSize = true;
            detailsSecondTextLabel.BackColor = Color.Transparent;
            detailsSecondTextLabel.Location = new Point(72, 81);
            detailsSecondTextLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsSecondTextLabel.Size = new Size(81, 13);
            detailsSecondTextLabel.TabIndex = 75;
            detailsSecondTextLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // detailsSecondComboBox
            //
            detailsSecondComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            detailsSecondComboBox.FormattingEnabled = true;
            detailsSecondComboBox.Location = new Point(159, 104);
            detailsSecondComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsSecondComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            detailsSecondComboBox.Size = new Size(200, 21);
            detailsSecondComboBox.TabIndex = 7;
            //
            // detailsBorderEdge
            //
            detailsBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            detailsBorderEdge.AutoSize = false;
            detailsBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            detailsBorderEdge.Location = new Point(29, 19);
            detailsBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsBorderEdge.Size = new Size(1, 131);
            detailsBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // detailsSecondComboLabel
            //
            detailsSecondComboLabel.AutoSize = true;
            detailsSecondComboLabel.BackColor = Color.Transparent;
            detailsSecondComboLabel.Location = new Point(79, 107);
            detailsSecondComboLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsSecondComboLabel.Size = new Size(74, 13);
            detailsSecondComboLabel.TabIndex = 9;
            detailsSecondComboLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // detailsTextCheckBox
            //
            detailsTextCheckBox.AutoSize = true;
            detailsTextCheckBox.Checked = true;
            detailsTextCheckBox.CheckState = CheckState.Checked;
            detailsTextCheckBox.Location = new Point(9, 53);
            detailsTextCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsTextCheckBox.Size = new Size(15, 14);
            detailsTextCheckBox.TabIndex = 2;
            detailsTextCheckBox.Tag = "";
            detailsTextCheckBox.UseVisualStyleBackColor = true;
            //
            // packageCountLabel
            //
            packageCountLabel.AutoSize = true;
            packageCountLabel.BackColor = Color.Transparent;
            packageCountLabel.Location = new Point(80, 26);
            packageCountLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            packageCountLabel.Size = new Size(72, 13);
            packageCountLabel.TabIndex = 68;
            packageCountLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // additionalOptionCheckBox
            //
            additionalOptionCheckBox.AutoSize = true;
            additionalOptionCheckBox.Checked = true;
            additionalOptionCheckBox.CheckState = CheckState.Checked;
            additionalOptionCheckBox.Location = new Point(9, 24);
            additionalOptionCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            additionalOptionCheckBox.Size = new Size(15, 14);
            additionalOptionCheckBox.TabIndex = 0;
            additionalOptionCheckBox.Tag = "";
            additionalOptionCheckBox.UseVisualStyleBackColor = true;
            //
            // detailsComboBox
            //
            detailsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            detailsComboBox.FormattingEnabled = true;
            detailsComboBox.Location = new Point(159, 23);
            detailsComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            detailsComboBox.Size = new Size(173, 21);
            detailsComboBox.TabIndex = 1;
            //
            // detailsTextBox
            //
            detailsTextBox.Location = new Point(159, 51);
            detailsTextBox.SetMaxLength(32767);
            detailsTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsTextBox.Size = new Size(222, 21);
            detailsTextBox.TabIndex = 3;
            //
            // detailsTextLabel
            //
            detailsTextLabel.AutoSize = true;
            detailsTextLabel.BackColor = Color.Transparent;
            detailsTextLabel.Location = new Point(81, 55);
            detailsTextLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            detailsTextLabel.Size = new Size(72, 13);
            detailsTextLabel.TabIndex = 70;
            detailsTextLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // typeGroupBox
            //
            typeGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            typeGroupBox.Controls.Add(typeBorderEdge);
            typeGroupBox.Controls.Add(typeLabel);
            typeGroupBox.Controls.Add(typeComboBox);
            typeGroupBox.Controls.Add(typeCheckBox);
            typeGroupBox.Location = new Point(6, 85);
            typeGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            typeGroupBox.Size = new Size(320, 52);
            typeGroupBox.TabIndex = 1;
            typeGroupBox.TabStop = false;
            typeGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // typeBorderEdge
            //
            typeBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            typeBorderEdge.AutoSize = false;
            typeBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            typeBorderEdge.Location = new Point(30, 14);
            typeBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            typeBorderEdge.Size = new Size(1, 29);
            typeBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // typeLabel
            //
            typeLabel.AutoSize = true;
            typeLabel.Location = new Point(42, 23);
            typeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            typeLabel.Size = new Size(63, 13);
            typeLabel.TabIndex = 15;
            typeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // typeComboBox
            //
            typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            typeComboBox.FormattingEnabled = true;
            typeComboBox.Location = new Point(110, 20);
            typeComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            typeComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            typeComboBox.Size = new Size(206, 21);
            typeComboBox.TabIndex = 1;
            //
            // typeCheckBox
            //
            typeCheckBox.AutoSize = true;
            typeCheckBox.Checked = true;
            typeCheckBox.CheckState = CheckState.Checked;
            typeCheckBox.Location = new Point(9, 23);
            typeCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            typeCheckBox.Size = new Size(15, 14);
            typeCheckBox.TabIndex = 0;
            typeCheckBox.UseVisualStyleBackColor = true;
            //
            // serviceGroupBox
            //
            serviceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            serviceGroupBox.Controls.Add(saturdayDeliveryCheckBox);
            serviceGroupBox.Controls.Add(saturdayLabel);
            serviceGroupBox.Controls.Add(saturdayCheckAlt);
            serviceGroupBox.Controls.Add(serviceBorderEdge);
            serviceGroupBox.Controls.Add(serviceLabel);
            serviceGroupBox.Controls.Add(serviceCombo);
            serviceGroupBox.Controls.Add(saturdayCheck);
            serviceGroupBox.Location = new Point(6, 142);
            serviceGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            serviceGroupBox.Size = new Size(320, 73);
            serviceGroupBox.TabIndex = 2;
            serviceGroupBox.TabStop = false;
            serviceGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // saturdayDeliveryCheckBox
            //
            saturdayDeliveryCheckBox.AutoSize = true;
            saturdayDeliveryCheckBox.Location = new Point(110, 44);
            saturdayDeliveryCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            saturdayDeliveryCheckBox.Size = new Size(112, 17);
            saturdayDeliveryCheckBox.TabIndex = 3;
            saturdayDeliveryCheckBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            saturdayDeliveryCheckBox.UseVisualStyleBackColor = true;
            //
            // saturdayLabel
            //
            saturdayLabel.AutoSize = true;
            saturdayLabel.BackColor = Color.Transparent;
            saturdayLabel.Location = new Point(49, 45);
            saturdayLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            saturdayLabel.Size = new Size(55, 13);
            saturdayLabel.TabIndex = 57;
            saturdayLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // saturdayCheckAlt
            //
            saturdayCheckAlt.AutoSize = true;
            saturdayCheckAlt.Checked = true;
            saturdayCheckAlt.CheckState = CheckState.Checked;
            saturdayCheckAlt.Location = new Point(9, 45);
            saturdayCheckAlt.Name = ResourceLookup.CreateTimeout("", resourceKey);
            saturdayCheckAlt.Size = new Size(15, 14);
            saturdayCheckAlt.TabIndex = 2;
            saturdayCheckAlt.Tag = "";
            saturdayCheckAlt.UseVisualStyleBackColor = true;
            //
            // serviceBorderEdge
            //
            serviceBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            serviceBorderEdge.AutoSize = false;
            serviceBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            serviceBorderEdge.Location = new Point(29, 18);
            serviceBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            serviceBorderEdge.Size = new Size(1, 45);
            serviceBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // serviceLabel
            //
            serviceLabel.AutoSize = true;
            serviceLabel.BackColor = Color.Transparent;
            serviceLabel.Location = new Point(58, 18);
            serviceLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            serviceLabel.Size = new Size(46, 13);
            serviceLabel.TabIndex = 52;
            serviceLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // serviceCombo
            //
            serviceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            serviceCombo.FormattingEnabled = true;
            serviceCombo.Location = new Point(110, 15);
            serviceCombo.Name = ResourceLookup.CreateTimeout("", resourceKey);
            serviceCombo.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            serviceCombo.Size = new Size(206, 21);
            serviceCombo.TabIndex = 1;
            //
            // saturdayCheck
            //
            saturdayCheck.AutoSize = true;
            saturdayCheck.Checked = true;
            saturdayCheck.CheckState = CheckState.Checked;
            saturdayCheck.Location = new Point(9, 20);
            saturdayCheck.Name = ResourceLookup.CreateTimeout("", resourceKey);
            saturdayCheck.Size = new Size(15, 14);
            saturdayCheck.TabIndex = 0;
            saturdayCheck.Tag = "";
            saturdayCheck.UseVisualStyleBackColor = true;
            //
            // accountGroupBox
            //
            accountGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            accountGroupBox.Controls.Add(accountLabel);
            accountGroupBox.Controls.Add(accountComboBox);
            accountGroupBox.Controls.Add(accountCheckBox);
            accountGroupBox.Controls.Add(separatorBorder);
            accountGroupBox.Controls.Add(profileAccountLabel);
            accountGroupBox.Controls.Add(profileAccountComboBox);
            accountGroupBox.Controls.Add(originCheck);
            accountGroupBox.Location = new Point(6, 6);
            accountGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            accountGroupBox.Size = new Size(320, 77);
            accountGroupBox.TabIndex = 0;
            accountGroupBox.TabStop = false;
            accountGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // accountLabel
            //
            accountLabel.AutoSize = true;
            accountLabel.Location = new Point(52, 20);
            accountLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            accountLabel.Size = new Size(50, 13);
            accountLabel.TabIndex = 16;
            accountLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // accountComboBox
            //
            accountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            accountComboBox.FormattingEnabled = true;
            accountComboBox.Location = new Point(110, 17);
            accountComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            accountComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            accountComboBox.Size = new Size(206, 21);
            accountComboBox.TabIndex = 1;
            //
            // accountCheckBox
            //
            accountCheckBox.AutoSize = true;
            accountCheckBox.Checked = true;
            accountCheckBox.CheckState = CheckState.Checked;
            accountCheckBox.Location = new Point(9, 20);
            accountCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            accountCheckBox.Size = new Size(15, 14);
            accountCheckBox.TabIndex = 0;
            accountCheckBox.Tag = "";
            accountCheckBox.UseVisualStyleBackColor = true;
            //
            // separatorBorder
            //
            separatorBorder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            separatorBorder.AutoSize = false;
            separatorBorder.BorderStyle = (PaletteBorderStyle) 42;
            separatorBorder.Location = new Point(29, 17);
            separatorBorder.Name = ResourceLookup.CreateTimeout("", resourceKey);
            separatorBorder.Size = new Size(1, 49);
            separatorBorder.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // profileAccountLabel
            //
            profileAccountLabel.AutoSize = true;
            profileAccountLabel.Location = new Point(65, 47);
            profileAccountLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            profileAccountLabel.Size = new Size(39, 13);
            profileAccountLabel.TabIndex = 12;
            profileAccountLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // profileAccountComboBox
            //
            profileAccountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            profileAccountComboBox.FormattingEnabled = true;
            profileAccountComboBox.Location = new Point(110, 44);
            profileAccountComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            profileAccountComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            profileAccountComboBox.Size = new Size(206, 21);
            profileAccountComboBox.TabIndex = 3;
            //
            // originCheck
            //
            originCheck.AutoSize = true;
            originCheck.Checked = true;
            originCheck.CheckState = CheckState.Checked;
            originCheck.Location = new Point(9, 47);
            originCheck.Name = ResourceLookup.CreateTimeout("", resourceKey);
            originCheck.Size = new Size(15, 14);
            originCheck.TabIndex = 2;
            originCheck.Tag = "";
            originCheck.UseVisualStyleBackColor = true;
            //
            // secondTab
            //
            secondTab.AutoScroll = true;
            secondTab.Controls.Add(packagesPanel);
            secondTab.Controls.Add(packagesGroupBox);
            secondTab.Location = new Point(4, 22);
            secondTab.Name = ResourceLookup.CreateTimeout("", resourceKey);
            secondTab.Padding = new Padding(3);
            secondTab.Size = new Size(417, 1033);
            secondTab.TabIndex = 1;
            secondTab.Text = ResourceLookup.CreateTimeout("", resourceKey);
            secondTab.UseVisualStyleBackColor = true;
            //
            // packagesPanel
            //
            packagesPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            packagesPanel.Location = new Point(6, 64);
            packagesPanel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            packagesPanel.Size = new Size(405, 318);
            packagesPanel.TabIndex = 1;
            //
            // packagesGroupBox
            //
            packagesGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            packagesGroupBox.Controls.Add(packageCountBorderEdge);
            packagesGroupBox.Controls.Add(packageCountComboBox);
            packagesGroupBox.Controls.Add(packagesLabel);
            packagesGroupBox.Controls.Add(packagesCheckBox);
            packagesGroupBox.Location = new Point(6, 6);
            packagesGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            packagesGroupBox.Size = new Size(405, 52);
            packagesGroupBox.TabIndex = 0;
            packagesGroupBox.TabStop = false;
            packagesGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // packageCountBorderEdge
            //
            packageCountBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            packageCountBorderEdge.AutoSize = false;
            packageCountBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            packageCountBorderEdge.Location = new Point(29, 17);
            packageCountBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            packageCountBorderEdge.Size = new Size(1, 24);
            packageCountBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // packageCountComboBox
            //
            packageCountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            packageCountComboBox.FormattingEnabled = true;
            packageCountComboBox.Items.AddRange(new object[]
            {
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey),
                ResourceLookup.CreateTimeout("", resourceKey)
            });
            packageCountComboBox.Location = new Point(108, 17);
            packageCountComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            packageCountComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            packageCountComboBox.Size = new Size(72, 21);
            packageCountComboBox.TabIndex = 3;
            //
            // packagesLabel
            //
            packagesLabel.AutoSize = true;
            packagesLabel.BackColor = Color.Transparent;
            packagesLabel.Location = new Point(46, 21);
            packagesLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            packagesLabel.Size = new Size(56, 13);
            packagesLabel.TabIndex = 2;
            packagesLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // packagesCheckBox
            //
            packagesCheckBox.AutoSize = true;
            packagesCheckBox.Checked = true;
            packagesCheckBox.CheckState = CheckState.Checked;
            packagesCheckBox.Location = new Point(9, 20);
            packagesCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            packagesCheckBox.Size = new Size(15, 14);
            packagesCheckBox.TabIndex = 0;
            packagesCheckBox.Tag = "";
            packagesCheckBox.UseVisualStyleBackColor = true;
            //
            // thirdTab
            //
            thirdTab.AutoScroll = true;
            thirdTab.Controls.Add(shipmentDetailsGroupBox);
            thirdTab.Controls.Add(movementGroupBox);
            thirdTab.Controls.Add(documentGroupBox);
            thirdTab.Location = new Point(4, 22);
            thirdTab.Name = ResourceLookup.CreateTimeout("", resourceKey);
            thirdTab.Padding = new Padding(3);
            thirdTab.Size = new Size(417, 1033);
            thirdTab.TabIndex = 2;
            thirdTab.Text = ResourceLookup.CreateTimeout("", resourceKey);
            thirdTab.UseVisualStyleBackColor = true;
            //
            // shipmentDetailsGroupBox
            //
            shipmentDetailsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shipmentDetailsGroupBox.Controls.Add(flagOneCheckBox);
            shipmentDetailsGroupBox.Controls.Add(flagOneLabel);
            shipmentDetailsGroupBox.Controls.Add(flagOneStateCheckBox);
            shipmentDetailsGroupBox.Controls.Add(flagTwoCheckBox);
            shipmentDetailsGroupBox.Controls.Add(flagTwoLabel);
            shipmentDetailsGroupBox.Controls.Add(flagTwoStateCheckBox);
            shipmentDetailsGroupBox.Controls.Add(descriptionStateCheckBox);
            shipmentDetailsGroupBox.Controls.Add(firstAmountStateCheckBox);
            shipmentDetailsGroupBox.Controls.Add(secondAmountStateCheckBox);
            shipmentDetailsGroupBox.Controls.Add(thirdAmountStateCheckBox);
            shipmentDetailsGroupBox.Controls.Add(firstTypeStateCheckBox);
            shipmentDetailsGroupBox.Controls.Add(secondAmountLabel);
            shipmentDetailsGroupBox.Controls.Add(secondTypeStateCheckBox);
            shipmentDetailsGroupBox.Controls.Add(thirdAmountLabel);
            shipmentDetailsGroupBox.Controls.Add(shipmentDetailsBorderEdge);
            shipmentDetailsGroupBox.Controls.Add(firstAmountLabel);
            shipmentDetailsGroupBox.Controls.Add(firstTypeComboBox);
            shipmentDetailsGroupBox.Controls.Add(thirdAmountInput);
            shipmentDetailsGroupBox.Controls.Add(firstTypeLabel);
            shipmentDetailsGroupBox.Controls.Add(secondAmountInput);
            shipmentDetailsGroupBox.Controls.Add(descriptionLabel);
            shipmentDetailsGroupBox.Controls.Add(firstAmountInput);
            shipmentDetailsGroupBox.Controls.Add(descriptionTextBox);
            shipmentDetailsGroupBox.Controls.Add(secondTypeComboBox);
            shipmentDetailsGroupBox.Controls.Add(secondTypeLabel);
            shipmentDetailsGroupBox.Location = new Point(6, 156);
            shipmentDetailsGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentDetailsGroupBox.Size = new Size(388, 232);
            shipmentDetailsGroupBox.TabIndex = 27;
            shipmentDetailsGroupBox.TabStop = false;
            shipmentDetailsGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // flagOneCheckBox
            //
            flagOneCheckBox.AutoSize = true;
            flagOneCheckBox.Location = new Point(133, 20);
            flagOneCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            flagOneCheckBox.Size = new Size(129, 17);
            flagOneCheckBox.TabIndex = 114;
            flagOneCheckBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            flagOneCheckBox.UseVisualStyleBackColor = true;
            //
            // flagOneLabel
            //
            flagOneLabel.AutoSize = true;
            flagOneLabel.BackColor = Color.Transparent;
            flagOneLabel.Location = new Point(32, 22);
            flagOneLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            flagOneLabel.Size = new Size(95, 13);
            flagOneLabel.TabIndex = 118;
            flagOneLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // flagOneStateCheckBox
            //
            flagOneStateCheckBox.AutoSize = true;
            flagOneStateCheckBox.Checked = true;
            flagOneStateCheckBox.CheckState = CheckState.Checked;
            flagOneStateCheckBox.Location = new Point(8, 21);
            flagOneStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            flagOneStateCheckBox.Size = new Size(15, 14);
            flagOneStateCheckBox.TabIndex = 113;
            flagOneStateCheckBox.Tag = "";
            flagOneStateCheckBox.UseVisualStyleBackColor = true;
            //
            // flagTwoCheckBox
            //
            flagTwoCheckBox.AutoSize = true;
            flagTwoCheckBox.Location = new Point(133, 45);
            flagTwoCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            flagTwoCheckBox.Size = new Size(159, 17);
            flagTwoCheckBox.TabIndex = 116;
            flagTwoCheckBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            flagTwoCheckBox.UseVisualStyleBackColor = true;
            //
            // flagTwoLabel
            //
            flagTwoLabel.AutoSize = true;
            flagTwoLabel.BackColor = Color.Transparent;
            flagTwoLabel.Location = new Point(35, 47);
            flagTwoLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            flagTwoLabel.Size = new Size(92, 13);
            flagTwoLabel.TabIndex = 117;
            flagTwoLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // flagTwoStateCheckBox
            //
            flagTwoStateCheckBox.AutoSize = true;
            flagTwoStateCheckBox.Checked = true;
            flagTwoStateCheckBox.CheckState = CheckState.Checked;
            flagTwoStateCheckBox.Location = new Point(8, 46);
            flagTwoStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            flagTwoStateCheckBox.Size = new Size(15, 14);
            flagTwoStateCheckBox.TabIndex = 115;
            flagTwoStateCheckBox.Tag = "";
            flagTwoStateCheckBox.UseVisualStyleBackColor = true;
            //
            // descriptionStateCheckBox
            //
            descriptionStateCheckBox.AutoSize = true;
            descriptionStateCheckBox.Location = new Point(8, 121);
            descriptionStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            descriptionStateCheckBox.Size = new Size(15, 14);
            descriptionStateCheckBox.TabIndex = 30;
            descriptionStateCheckBox.UseVisualStyleBackColor = true;
            //
            // firstAmountStateCheckBox
            //
            firstAmountStateCheckBox.AutoSize = true;
            firstAmountStateCheckBox.Location = new Point(8, 146);
            firstAmountStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            firstAmountStateCheckBox.Size = new Size(15, 14);
            firstAmountStateCheckBox.TabIndex = 29;
            firstAmountStateCheckBox.UseVisualStyleBackColor = true;
            //
            // secondAmountStateCheckBox
            //
            secondAmountStateCheckBox.AutoSize = true;
            secondAmountStateCheckBox.Location = new Point(8, 171);
            secondAmountStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            secondAmountStateCheckBox.Size = new Size(15, 14);
            secondAmountStateCheckBox.TabIndex = 28;
            secondAmountStateCheckBox.UseVisualStyleBackColor = true;
            //
            // thirdAmountStateCheckBox
            //
            thirdAmountStateCheckBox.AutoSize = true;
            thirdAmountStateCheckBox.Location = new Point(8, 196);
            thirdAmountStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            thirdAmountStateCheckBox.Size = new Size(15, 14);
            thirdAmountStateCheckBox.TabIndex = 27;
            thirdAmountStateCheckBox.UseVisualStyleBackColor = true;
            //
            // firstTypeStateCheckBox
            //
            firstTypeStateCheckBox.AutoSize = true;
            firstTypeStateCheckBox.Location = new Point(8, 71);
            firstTypeStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            firstTypeStateCheckBox.Size = new Size(15, 14);
            firstTypeStateCheckBox.TabIndex = 0;
            firstTypeStateCheckBox.UseVisualStyleBackColor = true;
            //
            // secondAmountLabel
            //
            secondAmountLabel.AutoSize = true;
            secondAmountLabel.BackColor = Color.Transparent;
            secondAmountLabel.Location = new Point(40, 172);
            secondAmountLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            secondAmountLabel.Size = new Size(87, 13);
            secondAmountLabel.TabIndex = 23;
            secondAmountLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // secondTypeStateCheckBox
            //
            secondTypeStateCheckBox.AutoSize = true;
            secondTypeStateCheckBox.Location = new Point(8, 96);
            secondTypeStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            secondTypeStateCheckBox.Size = new Size(15, 14);
            secondTypeStateCheckBox.TabIndex = 3;
            secondTypeStateCheckBox.UseVisualStyleBackColor = true;
            //
            // thirdAmountLabel
            //
            thirdAmountLabel.AutoSize = true;
            thirdAmountLabel.BackColor = Color.Transparent;
            thirdAmountLabel.Location = new Point(41, 197);
            thirdAmountLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            thirdAmountLabel.Size = new Size(86, 13);
            thirdAmountLabel.TabIndex = 25;
            thirdAmountLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // shipmentDetailsBorderEdge
            //
            shipmentDetailsBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            shipmentDetailsBorderEdge.AutoSize = false;
            shipmentDetailsBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            shipmentDetailsBorderEdge.Location = new Point(29, 17);
            shipmentDetailsBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            shipmentDetailsBorderEdge.Size = new Size(1, 205);
            shipmentDetailsBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // firstAmountLabel
            //
            firstAmountLabel.AutoSize = true;
            firstAmountLabel.BackColor = Color.Transparent;
            firstAmountLabel.Location = new Point(54, 147);
            firstAmountLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            firstAmountLabel.Size = new Size(73, 13);
            firstAmountLabel.TabIndex = 22;
            firstAmountLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // firstTypeComboBox
            //
            firstTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            firstTypeComboBox.FormattingEnabled = true;
            firstTypeComboBox.Location = new Point(133, 68);
            firstTypeComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            firstTypeComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            firstTypeComboBox.Size = new Size(161, 21);
            firstTypeComboBox.TabIndex = 17;
            //
            // thirdAmountInput
            //
            thirdAmountInput.Amount = new decimal(new int[] { 0, 0, 0, 131072 });
            thirdAmountInput.AllowNegative = false;
            thirdAmountInput.Location = new Point(133, 193);
            thirdAmountInput.Name = ResourceLookup.CreateTimeout("", resourceKey);
            thirdAmountInput.Size = new Size(95, 21);
            thirdAmountInput.TabIndex = 26;
            thirdAmountInput.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // firstTypeLabel
            //
            firstTypeLabel.AutoSize = true;
            firstTypeLabel.BackColor = Color.Transparent;
            firstTypeLabel.Location = new Point(52, 72);
            firstTypeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            firstTypeLabel.Size = new Size(75, 13);
            firstTypeLabel.TabIndex = 15;
            firstTypeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // secondAmountInput
            //
            secondAmountInput.Amount = new decimal(new int[] { 0, 0, 0, 131072 });
            secondAmountInput.AllowNegative = false;
            secondAmountInput.Location = new Point(133, 168);
            secondAmountInput.Name = ResourceLookup.CreateTimeout("", resourceKey);
            secondAmountInput.Size = new Size(95, 21);
            secondAmountInput.TabIndex = 24;
            secondAmountInput.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // descriptionLabel
            //
            descriptionLabel.AutoSize = true;
            descriptionLabel.BackColor = Color.Transparent;
            descriptionLabel.Location = new Point(66, 122);
            descriptionLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            descriptionLabel.Size = new Size(61, 13);
            descriptionLabel.TabIndex = 20;
            descriptionLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // firstAmountInput
            //
            firstAmountInput.Amount = new decimal(new int[] { 0, 0, 0, 131072 });
            firstAmountInput.AllowNegative = false;
            firstAmountInput.Location = new Point(133, 143);
            firstAmountInput.Name = ResourceLookup.CreateTimeout("", resourceKey);
            firstAmountInput.Size = new Size(95, 21);
            firstAmountInput.TabIndex = 16;
            firstAmountInput.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // descriptionTextBox
            //
            descriptionTextBox.Location = new Point(133, 118);
            descriptionTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            descriptionTextBox.Size = new Size(161, 21);
            descriptionTextBox.TabIndex = 21;
            //
            // secondTypeComboBox
            //
            secondTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            secondTypeComboBox.FormattingEnabled = true;
            secondTypeComboBox.Location = new Point(133, 93);
            secondTypeComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            secondTypeComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            secondTypeComboBox.Size = new Size(161, 21);
            secondTypeComboBox.TabIndex = 19;
            //
            // secondTypeLabel
            //
            secondTypeLabel.AutoSize = true;
            secondTypeLabel.BackColor = Color.Transparent;
            secondTypeLabel.Location = new Point(77, 97);
            secondTypeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            secondTypeLabel.Size = new Size(50, 13);
            secondTypeLabel.TabIndex = 18;
            secondTypeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // movementGroupBox
            //
            movementGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            movementGroupBox.Controls.Add(movementIndicatorCombo);
            movementGroupBox.Controls.Add(movementIndicatorLabel);
            movementGroupBox.Controls.Add(movementIndicatorStateCheckBox);
            movementGroupBox.Controls.Add(movementTextBox);
            movementGroupBox.Controls.Add(movementTextLabel);
            movementGroupBox.Controls.Add(movementTextStateCheckBox);
            movementGroupBox.Controls.Add(movementBorderEdge);
            movementGroupBox.Location = new Point(6, 6);
            movementGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            movementGroupBox.Size = new Size(388, 78);
            movementGroupBox.TabIndex = 1;
            movementGroupBox.TabStop = false;
            movementGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // movementTextBox
            //
            movementTextBox.Location = new Point(120, 17);
            movementTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            movementTextBox.Size = new Size(260, 21);
            movementTextBox.TabIndex = 18;
            //
            // movementTextLabel
            //
            movementTextLabel.AutoSize = true;
            movementTextLabel.Location = new Point(52, 20);
            movementTextLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            movementTextLabel.Size = new Size(64, 13);
            movementTextLabel.TabIndex = 16;
            movementTextLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // movementTextStateCheckBox
            //
            movementTextStateCheckBox.AutoSize = true;
            movementTextStateCheckBox.Checked = true;
            movementTextStateCheckBox.CheckState = CheckState.Checked;
            movementTextStateCheckBox.Location = new Point(9, 19);
            movementTextStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            movementTextStateCheckBox.Size = new Size(15, 14);
            movementTextStateCheckBox.TabIndex = 0;
            movementTextStateCheckBox.Tag = "";
            movementTextStateCheckBox.UseVisualStyleBackColor = true;
            //
            // movementBorderEdge
            //
            movementBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            movementBorderEdge.AutoSize = false;
            movementBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            movementBorderEdge.Location = new Point(29, 17);
            movementBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            movementBorderEdge.Size = new Size(1, 50);
            movementBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // movementIndicatorCombo
            //
            movementIndicatorCombo.BackColor = Color.White;
            movementIndicatorCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            movementIndicatorCombo.FormattingEnabled = true;
            movementIndicatorCombo.Location = new Point(120, 44);
            movementIndicatorCombo.Name = ResourceLookup.CreateTimeout("", resourceKey);
            movementIndicatorCombo.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            movementIndicatorCombo.Size = new Size(260, 21);
            movementIndicatorCombo.TabIndex = 20;
            //
            // movementIndicatorLabel
            //
            movementIndicatorLabel.AutoSize = true;
            movementIndicatorLabel.Location = new Point(32, 47);
            movementIndicatorLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            movementIndicatorLabel.Size = new Size(84, 13);
            movementIndicatorLabel.TabIndex = 21;
            movementIndicatorLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // movementIndicatorStateCheckBox
            //
            movementIndicatorStateCheckBox.AutoSize = true;
            movementIndicatorStateCheckBox.Location = new Point(9, 47);
            movementIndicatorStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            movementIndicatorStateCheckBox.Size = new Size(15, 14);
            movementIndicatorStateCheckBox.TabIndex = 19;
            movementIndicatorStateCheckBox.UseVisualStyleBackColor = true;
            //
            // documentGroupBox
            //
            documentGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            documentGroupBox.Controls.Add(documentTextBox);
            documentGroupBox.Controls.Add(documentTextLabel);
            documentGroupBox.Controls.Add(documentTextStateCheckBox);
            documentGroupBox.Controls.Add(documentTypeComboBox);
            documentGroupBox.Controls.Add(documentTypeLabel);
            documentGroupBox.Controls.Add(documentTypeStateCheckBox);
            documentGroupBox.Controls.Add(documentBorderEdge);
            documentGroupBox.Location = new Point(6, 87);
            documentGroupBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            documentGroupBox.Size = new Size(388, 90);
            documentGroupBox.TabIndex = 1;
            documentGroupBox.TabStop = false;
            documentGroupBox.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // documentTextBox
            //
            documentTextBox.BackColor = Color.White;
            documentTextBox.Location = new Point(130, 17);
            documentTextBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            documentTextBox.Size = new Size(250, 21);
            documentTextBox.TabIndex = 2;
            //
            // documentTextLabel
            //
            documentTextLabel.AutoSize = true;
            documentTextLabel.Location = new Point(37, 20);
            documentTextLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            documentTextLabel.Size = new Size(89, 13);
            documentTextLabel.TabIndex = 1;
            documentTextLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // documentTextStateCheckBox
            //
            documentTextStateCheckBox.AutoSize = true;
            documentTextStateCheckBox.Location = new Point(9, 20);
            documentTextStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            documentTextStateCheckBox.Size = new Size(15, 14);
            documentTextStateCheckBox.TabIndex = 0;
            documentTextStateCheckBox.UseVisualStyleBackColor = true;
            //
            // documentTypeComboBox
            //
            documentTypeComboBox.BackColor = Color.White;
            documentTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            documentTypeComboBox.FormattingEnabled = true;
            documentTypeComboBox.Location = new Point(130, 50);
            documentTypeComboBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            documentTypeComboBox.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            documentTypeComboBox.Size = new Size(250, 21);
            documentTypeComboBox.TabIndex = 5;
            //
            // documentTypeLabel
            //
            documentTypeLabel.AutoSize = true;
            documentTypeLabel.Location = new Point(75, 53);
            documentTypeLabel.Name = ResourceLookup.CreateTimeout("", resourceKey);
            documentTypeLabel.Size = new Size(52, 13);
            documentTypeLabel.TabIndex = 4;
            documentTypeLabel.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // documentTypeStateCheckBox
            //
            documentTypeStateCheckBox.AutoSize = true;
            documentTypeStateCheckBox.Location = new Point(9, 53);
            documentTypeStateCheckBox.Name = ResourceLookup.CreateTimeout("", resourceKey);
            documentTypeStateCheckBox.Size = new Size(15, 14);
            documentTypeStateCheckBox.TabIndex = 3;
            documentTypeStateCheckBox.UseVisualStyleBackColor = true;
            //
            // documentBorderEdge
            //
            documentBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            documentBorderEdge.AutoSize = false;
            documentBorderEdge.BorderStyle = (PaletteBorderStyle) 42;
            documentBorderEdge.Location = new Point(29, 17);
            documentBorderEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            documentBorderEdge.Size = new Size(1, 63);
            documentBorderEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // middleDividerEdge
            //
            middleDividerEdge.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            middleDividerEdge.AutoSize = false;
            middleDividerEdge.BorderStyle = (PaletteBorderStyle) 42;
            middleDividerEdge.Location = new Point(51, 150);
            middleDividerEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            middleDividerEdge.Size = new Size(340, 1);
            middleDividerEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // topDividerEdge
            //
            topDividerEdge.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            topDividerEdge.AutoSize = false;
            topDividerEdge.BorderStyle = (PaletteBorderStyle) 42;
            topDividerEdge.Location = new Point(50, 73);
            topDividerEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            topDividerEdge.Size = new Size(340, 1);
            topDividerEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // sideDividerEdge
            //
            sideDividerEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            sideDividerEdge.AutoSize = false;
            sideDividerEdge.BorderStyle = (PaletteBorderStyle) 42;
            sideDividerEdge.Location = new Point(29, 16);
            sideDividerEdge.Name = ResourceLookup.CreateTimeout("", resourceKey);
            sideDividerEdge.Size = new Size(1, 31);
            sideDividerEdge.Text = ResourceLookup.CreateTimeout("", resourceKey);
            //
            // UpsProfileEditor
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(profileTabs);
            Name = ResourceLookup.CreateTimeout("", resourceKey);
            Size = new Size(425, 1059);
            profileTabs.ResumeLayout(false);
            mainTab.ResumeLayout(false);
            labelFormatGroupBox.ResumeLayout(false);
            labelFormatGroupBox.PerformLayout();
            extraGroupBox.ResumeLayout(false);
            extraGroupBox.PerformLayout();
            insuranceGroupBox.ResumeLayout(false);
            insuranceGroupBox.PerformLayout();
            optionsGroupBox.ResumeLayout(false);
            optionsGroupBox.PerformLayout();
            ((ISupportInitialize) exclusiveOptionWarningPicture).EndInit();
            notificationGroupBox.ResumeLayout(false);
            notificationGroupBox.PerformLayout();
            ((ISupportInitialize) notifyInfoPicture).EndInit();
            billingGroupBox.ResumeLayout(false);
            billingGroupBox.PerformLayout();
            detailsGroupBox.ResumeLayout(false);
            detailsGroupBox.PerformLayout();
            typeGroupBox.ResumeLayout(false);
            typeGroupBox.PerformLayout();
            serviceGroupBox.ResumeLayout(false);
            serviceGroupBox.PerformLayout();
            accountGroupBox.ResumeLayout(false);
            accountGroupBox.PerformLayout();
            secondTab.ResumeLayout(false);
            packagesGroupBox.ResumeLayout(false);
            packagesGroupBox.PerformLayout();
            thirdTab.ResumeLayout(false);
            shipmentDetailsGroupBox.ResumeLayout(false);
            shipmentDetailsGroupBox.PerformLayout();
            movementGroupBox.ResumeLayout(false);
            movementGroupBox.PerformLayout();
            documentGroupBox.ResumeLayout(false);
            documentGroupBox.PerformLayout();
            ((ISupportInitialize) fieldLengthProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
