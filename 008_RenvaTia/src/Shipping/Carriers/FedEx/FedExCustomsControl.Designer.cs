namespace RenvaTia.Shipping.Carriers.FedEx {
    partial class FedExCustomsControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                messengerToken?.Dispose();
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            int tabIndex = 12;

            this.components = new System.ComponentModel.Container();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.additionalOptionLabel = new System.Windows.Forms.Label();
            this.additionalOption = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.additionalOptionHelp = new RenvaTia.UI.Controls.HelpLink();
            this.brokerLabel = new System.Windows.Forms.Label();
            this.brokerAccount = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.brokerAccountLabel = new System.Windows.Forms.Label();
            this.brokerEnabled = new System.Windows.Forms.CheckBox();
            this.brokerAddress = new RenvaTia.Data.Controls.AddressEditor();
            this.sectionBroker = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.admissibilityPackaging = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.admissibilityPackagingLabel = new System.Windows.Forms.Label();
            this.documentsOnly = new System.Windows.Forms.CheckBox();
            this.documentsOnlyLabel = new System.Windows.Forms.Label();
            this.recipientTinLabel = new System.Windows.Forms.Label();
            this.recipientTin = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.recipientTinTypeLabel = new System.Windows.Forms.Label();
            this.recipientTinType = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.sectionInvoice = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.fileElectronically = new System.Windows.Forms.CheckBox();
            this.commercialInvoice = new System.Windows.Forms.CheckBox();
            this.invoiceReference = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.invoiceReferenceLabel = new System.Windows.Forms.Label();
            this.importerAccount = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.importerTinLabel = new System.Windows.Forms.Label();
            this.importerTin = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.importerAccountLabel = new System.Windows.Forms.Label();
            this.importerLabel = new System.Windows.Forms.Label();
            this.importerAddress = new RenvaTia.Data.Controls.AddressEditor();
            this.importerOfRecord = new System.Windows.Forms.CheckBox();
            this.invoiceInsuranceLabel = new System.Windows.Forms.Label();
            this.invoiceOtherLabel = new System.Windows.Forms.Label();
            this.invoiceFreightLabel = new System.Windows.Forms.Label();
            this.invoiceOther = new RenvaTia.UI.Controls.NumericInput();
            this.invoiceInsurance = new RenvaTia.UI.Controls.NumericInput();
            this.invoiceFreight = new RenvaTia.UI.Controls.NumericInput();
            this.invoicePurpose = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.invoiceTerms = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.invoicePurposeLabel = new System.Windows.Forms.Label();
            this.invoiceComments = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.invoiceCommentsLabel = new System.Windows.Forms.Label();
            this.invoiceTermsLabel = new System.Windows.Forms.Label();
            this.exportFilingLabel = new System.Windows.Forms.Label();
            this.exportFiling = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.aesEeiLabel = new System.Windows.Forms.Label();
            this.sectionNafta = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.naftaProducerId = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.naftaProducerIdLabel = new System.Windows.Forms.Label();
            this.naftaNetCostMethodLabel = new System.Windows.Forms.Label();
            this.naftaDeterminationCodeLabel = new System.Windows.Forms.Label();
            this.naftaPreferenceLabel = new System.Windows.Forms.Label();
            this.naftaEnabled = new System.Windows.Forms.CheckBox();
            this.naftaPreference = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.naftaDeterminationCode = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.naftaNetCostMethod = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.aesEei = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.numberOfPiecesLabel = new System.Windows.Forms.Label();
            this.numberOfPieces = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.unitPrice = new RenvaTia.UI.Controls.NumericInput();
            this.unitPriceLabel = new System.Windows.Forms.Label();
            this.tinIssuingAuthorityLabel = new System.Windows.Forms.Label();
            this.tinIssuingAuthority = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral.ContentPanel)).BeginInit();
            this.sectionGeneral.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBroker.ContentPanel)).BeginInit();
            this.sectionBroker.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionInvoice.ContentPanel)).BeginInit();
            this.sectionInvoice.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionNafta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionNafta.ContentPanel)).BeginInit();
            this.sectionNafta.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // customsValueLabel
            // 
            this.customsValueLabel.Location = new System.Drawing.Point(84, 11);
            this.customsValueLabel.TabIndex = 0;
            // 
            // customsValue
            // 
            this.customsValue.Location = new System.Drawing.Point(128, 8);
            this.customsValue.TabIndex = 1;
            // 
            // sectionGeneral.ContentPanel
            // 
            this.sectionGeneral.ContentPanel.Controls.Add(this.customsValueLabel);
            this.sectionGeneral.ContentPanel.Controls.Add(this.customsValue);
            this.sectionGeneral.ContentPanel.Controls.Add(this.tinIssuingAuthorityLabel);
            this.sectionGeneral.ContentPanel.Controls.Add(this.tinIssuingAuthority);
            this.sectionGeneral.ContentPanel.Controls.Add(this.recipientTin);
            this.sectionGeneral.ContentPanel.Controls.Add(this.recipientTinType);
            this.sectionGeneral.ContentPanel.Controls.Add(this.recipientTinLabel);
            this.sectionGeneral.ContentPanel.Controls.Add(this.recipientTinTypeLabel);
            this.sectionGeneral.ContentPanel.Controls.Add(this.documentsOnlyLabel);
            this.sectionGeneral.ContentPanel.Controls.Add(this.documentsOnly);
            this.sectionGeneral.ContentPanel.Controls.Add(this.admissibilityPackaging);
            this.sectionGeneral.ContentPanel.Controls.Add(this.admissibilityPackagingLabel);
            // 
            // sectionGeneral
            // 
            this.sectionGeneral.Location = new System.Drawing.Point(6, 5);
            this.sectionGeneral.Size = new System.Drawing.Size(572, 192);
            // 
            // brokerLabel
            // 
            this.brokerLabel.AutoSize = true;
            this.brokerLabel.BackColor = System.Drawing.Color.Transparent;
            this.brokerLabel.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brokerLabel.Location = new System.Drawing.Point(27, 31);
            this.brokerLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.brokerLabel.Size = new System.Drawing.Size(53, 13);
            this.brokerLabel.TabIndex = 0;
            this.brokerLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // brokerAccount
            // 
            this.brokerAccount.Location = new System.Drawing.Point(102, 49);
            this.fieldLengthProvider.SetMaxLengthSource(this.brokerAccount, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExAccountNumber);
            this.brokerAccount.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.brokerAccount.Size = new System.Drawing.Size(250, 20);
            this.brokerAccount.TabIndex = 2;
            // 
            // brokerAccountLabel
            // 
            this.brokerAccountLabel.AutoSize = true;
            this.brokerAccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.brokerAccountLabel.Location = new System.Drawing.Point(35, 52);
            this.brokerAccountLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.brokerAccountLabel.Size = new System.Drawing.Size(60, 13);
            this.brokerAccountLabel.TabIndex = 1;
            this.brokerAccountLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // brokerEnabled
            // 
            this.brokerEnabled.AutoSize = true;
            this.brokerEnabled.BackColor = System.Drawing.Color.White;
            this.brokerEnabled.Location = new System.Drawing.Point(11, 8);
            this.brokerEnabled.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.brokerEnabled.Size = new System.Drawing.Size(140, 17);
            this.brokerEnabled.TabIndex = 0;
            this.brokerEnabled.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.brokerEnabled.UseVisualStyleBackColor = false;
            // 
            // brokerAddress
            // 
            this.brokerAddress.ValidatedAddress = null;
            this.brokerAddress.AvailableFields = RenvaTia.Data.Controls.ValidationFlags.Name | RenvaTia.Data.Controls.ValidationFlags.Company | RenvaTia.Data.Controls.ValidationFlags.Street | RenvaTia.Data.Controls.ValidationFlags.City | RenvaTia.Data.Controls.ValidationFlags.State | RenvaTia.Data.Controls.ValidationFlags.PostalCode | RenvaTia.Data.Controls.ValidationFlags.Country | RenvaTia.Data.Controls.ValidationFlags.Email | RenvaTia.Data.Controls.ValidationFlags.Phone;
            this.brokerAddress.BackColor = System.Drawing.Color.White;
            this.brokerAddress.EnableValidationControls = false;
            this.brokerAddress.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brokerAddress.FullName = "";
            this.brokerAddress.Location = new System.Drawing.Point(26, 69);
            this.brokerAddress.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.brokerAddress.Size = new System.Drawing.Size(337, 340);
            this.brokerAddress.TabIndex = 3;
            this.brokerAddress.AccountSource = null;
            // 
            // sectionBroker
            // 
            this.sectionBroker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionBroker.Collapsed = true;
            // 
            // sectionBroker.ContentPanel
            // 
            this.sectionBroker.ContentPanel.Controls.Add(this.brokerAccount);
            this.sectionBroker.ContentPanel.Controls.Add(this.brokerEnabled);
            this.sectionBroker.ContentPanel.Controls.Add(this.brokerLabel);
            this.sectionBroker.ContentPanel.Controls.Add(this.brokerAddress);
            this.sectionBroker.ContentPanel.Controls.Add(this.brokerAccountLabel);
            this.sectionBroker.ExpandedHeight = 438;
            this.sectionBroker.ExtraText = "";
            this.sectionBroker.Location = new System.Drawing.Point(6, 851);
            this.sectionBroker.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionBroker.SectionName = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionBroker.SettingsKey = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionBroker.Size = new System.Drawing.Size(572, 24);
            this.sectionBroker.TabIndex = 4;
            // 
            // admissibilityPackaging
            // 
            this.admissibilityPackaging.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.admissibilityPackaging.FormattingEnabled = true;
            this.admissibilityPackaging.Location = new System.Drawing.Point(128, 138);
            this.admissibilityPackaging.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.admissibilityPackaging.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.admissibilityPackaging.Size = new System.Drawing.Size(145, 21);
            this.admissibilityPackaging.TabIndex = 15;
            // 
            // admissibilityPackagingLabel
            // 
            this.admissibilityPackagingLabel.AutoSize = true;
            this.admissibilityPackagingLabel.BackColor = System.Drawing.Color.Transparent;
            this.admissibilityPackagingLabel.Location = new System.Drawing.Point(3, 141);
            this.admissibilityPackagingLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.admissibilityPackagingLabel.Size = new System.Drawing.Size(119, 13);
            this.admissibilityPackagingLabel.TabIndex = 14;
            this.admissibilityPackagingLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // documentsOnly
            // 
            this.documentsOnly.AutoSize = true;
            this.documentsOnly.BackColor = System.Drawing.Color.White;
            this.documentsOnly.Location = new System.Drawing.Point(128, 35);
            this.documentsOnly.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.documentsOnly.Size = new System.Drawing.Size(102, 17);
            this.documentsOnly.TabIndex = 3;
            this.documentsOnly.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.documentsOnly.UseVisualStyleBackColor = false;
            // 
            // documentsOnlyLabel
            // 
            this.documentsOnlyLabel.AutoSize = true;
            this.documentsOnlyLabel.BackColor = System.Drawing.Color.White;
            this.documentsOnlyLabel.Location = new System.Drawing.Point(67, 36);
            this.documentsOnlyLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.documentsOnlyLabel.Size = new System.Drawing.Size(55, 13);
            this.documentsOnlyLabel.TabIndex = 2;
            this.documentsOnlyLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // recipientTinLabel
            // 
            this.recipientTinLabel.AutoSize = true;
            this.recipientTinLabel.BackColor = System.Drawing.Color.White;
            this.recipientTinLabel.Location = new System.Drawing.Point(33, 60);
            this.recipientTinLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.recipientTinLabel.Size = new System.Drawing.Size(88, 13);
            this.recipientTinLabel.TabIndex = 6;
            this.recipientTinLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // recipientTin
            // 
            this.recipientTin.Location = new System.Drawing.Point(128, 57);
            this.fieldLengthProvider.SetMaxLengthSource(this.recipientTin, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExCustomsTin);
            this.recipientTin.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.recipientTin.Size = new System.Drawing.Size(145, 21);
            this.recipientTin.TabIndex = 7;
            // 
            // recipientTinTypeLabel
            // 
            this.recipientTinTypeLabel.AutoSize = true;
            this.recipientTinTypeLabel.BackColor = System.Drawing.Color.White;
            this.recipientTinTypeLabel.Location = new System.Drawing.Point(67, 87);
            this.recipientTinTypeLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.recipientTinTypeLabel.Size = new System.Drawing.Size(55, 13);
            this.recipientTinTypeLabel.TabIndex = 6;
            this.recipientTinTypeLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // recipientTinType
            // 
            this.recipientTinType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recipientTinType.FormattingEnabled = true;
            this.recipientTinType.Location = new System.Drawing.Point(128, 84);
            this.fieldLengthProvider.SetMaxLengthSource(this.recipientTinType, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExCustomsTin);
            this.recipientTinType.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.recipientTinType.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.recipientTinType.Size = new System.Drawing.Size(145, 21);
            this.recipientTinType.TabIndex = 7;
            // 
            // sectionInvoice
            // 
            this.sectionInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionInvoice.Collapsed = true;
            // 
            // sectionInvoice.ContentPanel
            // 
            this.sectionInvoice.ContentPanel.Controls.Add(this.fileElectronically);
            this.sectionInvoice.ContentPanel.Controls.Add(this.commercialInvoice);
            this.sectionInvoice.ExpandedHeight = 97;
            this.sectionInvoice.ExtraText = "";
            this.sectionInvoice.Location = new System.Drawing.Point(6, 822);
            this.sectionInvoice.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionInvoice.SectionName = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionInvoice.SettingsKey = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionInvoice.Size = new System.Drawing.Size(572, 24);
            this.sectionInvoice.TabIndex = 3;
            // 
            // fileElectronically
            // 
            this.fileElectronically.AutoSize = true;
            this.fileElectronically.BackColor = System.Drawing.Color.White;
            this.fileElectronically.Location = new System.Drawing.Point(36, 38);
            this.fileElectronically.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.fileElectronically.Size = new System.Drawing.Size(106, 17);
            this.fileElectronically.TabIndex = 1;
            this.fileElectronically.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.fileElectronically.UseVisualStyleBackColor = false;
            // 
            // commercialInvoice
            // 
            this.commercialInvoice.AutoSize = true;
            this.commercialInvoice.BackColor = System.Drawing.Color.White;
            this.commercialInvoice.Location = new System.Drawing.Point(8, 12);
            this.commercialInvoice.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.commercialInvoice.Size = new System.Drawing.Size(152, 17);
            this.commercialInvoice.TabIndex = 0;
            this.commercialInvoice.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.commercialInvoice.UseVisualStyleBackColor = false;
            // 
            // invoiceReference
            // 
            this.invoiceReference.Location = new System.Drawing.Point(115, 220);
            this.fieldLengthProvider.SetMaxLengthSource(this.invoiceReference, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExCommercialInvoiceReference);
            this.invoiceReference.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceReference.Size = new System.Drawing.Size(161, 20);
            this.invoiceReference.TabIndex = 13;
            // 
            // invoiceReferenceLabel
            // 
            this.invoiceReferenceLabel.AutoSize = true;
            this.invoiceReferenceLabel.BackColor = System.Drawing.Color.White;
            this.invoiceReferenceLabel.Location = new System.Drawing.Point(35, 223);
            this.invoiceReferenceLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceReferenceLabel.Size = new System.Drawing.Size(72, 13);
            this.invoiceReferenceLabel.TabIndex = 20;
            this.invoiceReferenceLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceReferenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // importerAccount
            // 
            this.importerAccount.Location = new System.Drawing.Point(129, 326);
            this.fieldLengthProvider.SetMaxLengthSource(this.importerAccount, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExAccountNumber);
            this.importerAccount.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.importerAccount.Size = new System.Drawing.Size(161, 20);
            this.importerAccount.TabIndex = 19;
            // 
            // importerTinLabel
            // 
            this.importerTinLabel.AutoSize = true;
            this.importerTinLabel.BackColor = System.Drawing.Color.White;
            this.importerTinLabel.Location = new System.Drawing.Point(80, 301);
            this.importerTinLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.importerTinLabel.Size = new System.Drawing.Size(43, 13);
            this.importerTinLabel.TabIndex = 16;
            this.importerTinLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // importerTin
            // 
            this.importerTin.Location = new System.Drawing.Point(129, 298);
            this.fieldLengthProvider.SetMaxLengthSource(this.importerTin, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExCustomsTin);
            this.importerTin.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.importerTin.Size = new System.Drawing.Size(161, 20);
            this.importerTin.TabIndex = 17;
            // 
            // importerAccountLabel
            // 
            this.importerAccountLabel.AutoSize = true;
            this.importerAccountLabel.BackColor = System.Drawing.Color.White;
            this.importerAccountLabel.Location = new System.Drawing.Point(41, 328);
            this.importerAccountLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.importerAccountLabel.Size = new System.Drawing.Size(83, 13);
            this.importerAccountLabel.TabIndex = 18;
            this.importerAccountLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // importerLabel
            // 
            this.importerLabel.AutoSize = true;
            this.importerLabel.BackColor = System.Drawing.Color.White;
            this.importerLabel.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importerLabel.Location = new System.Drawing.Point(57, 281);
            this.importerLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.importerLabel.Size = new System.Drawing.Size(53, 13);
            this.importerLabel.TabIndex = 15;
            this.importerLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // importerAddress
            // 
            this.importerAddress.ValidatedAddress = null;
            this.importerAddress.AvailableFields = RenvaTia.Data.Controls.ValidationFlags.Name | RenvaTia.Data.Controls.ValidationFlags.Company | RenvaTia.Data.Controls.ValidationFlags.Street | RenvaTia.Data.Controls.ValidationFlags.City | RenvaTia.Data.Controls.ValidationFlags.State | RenvaTia.Data.Controls.ValidationFlags.PostalCode | RenvaTia.Data.Controls.ValidationFlags.Country | RenvaTia.Data.Controls.ValidationFlags.Phone;
            this.importerAddress.BackColor = System.Drawing.Color.White;
            this.importerAddress.EnableValidationControls = false;
            this.importerAddress.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importerAddress.FullName = "";
            this.importerAddress.Location = new System.Drawing.Point(54, 346);
            this.importerAddress.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.importerAddress.Size = new System.Drawing.Size(358, 308);
            this.importerAddress.TabIndex = 20;
            this.importerAddress.AccountSource = null;
            // 
            // importerOfRecord
            // 
            this.importerOfRecord.AutoSize = true;
            this.importerOfRecord.BackColor = System.Drawing.Color.White;
            this.importerOfRecord.Location = new System.Drawing.Point(36, 257);
            this.importerOfRecord.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.importerOfRecord.Size = new System.Drawing.Size(245, 17);
            this.importerOfRecord.TabIndex = 14;
            this.importerOfRecord.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.importerOfRecord.UseVisualStyleBackColor = false;
            // 
            // invoiceInsuranceLabel
            // 
            this.invoiceInsuranceLabel.AutoSize = true;
            this.invoiceInsuranceLabel.BackColor = System.Drawing.Color.White;
            this.invoiceInsuranceLabel.Location = new System.Drawing.Point(23, 169);
            this.invoiceInsuranceLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceInsuranceLabel.Size = new System.Drawing.Size(87, 13);
            this.invoiceInsuranceLabel.TabIndex = 9;
            this.invoiceInsuranceLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // invoiceOtherLabel
            // 
            this.invoiceOtherLabel.AutoSize = true;
            this.invoiceOtherLabel.BackColor = System.Drawing.Color.White;
            this.invoiceOtherLabel.Location = new System.Drawing.Point(24, 196);
            this.invoiceOtherLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceOtherLabel.Size = new System.Drawing.Size(86, 13);
            this.invoiceOtherLabel.TabIndex = 11;
            this.invoiceOtherLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // invoiceFreightLabel
            // 
            this.invoiceFreightLabel.AutoSize = true;
            this.invoiceFreightLabel.BackColor = System.Drawing.Color.White;
            this.invoiceFreightLabel.Location = new System.Drawing.Point(37, 145);
            this.invoiceFreightLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceFreightLabel.Size = new System.Drawing.Size(73, 13);
            this.invoiceFreightLabel.TabIndex = 7;
            this.invoiceFreightLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // invoiceOther
            // 
            this.invoiceOther.Amount = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.invoiceOther.SetAllowEmpty(false);
            this.invoiceOther.Location = new System.Drawing.Point(116, 193);
            this.invoiceOther.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceOther.Size = new System.Drawing.Size(95, 20);
            this.invoiceOther.TabIndex = 12;
            this.invoiceOther.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // invoiceInsurance
            // 
            this.invoiceInsurance.Amount = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.invoiceInsurance.SetAllowEmpty(false);
            this.invoiceInsurance.Location = new System.Drawing.Point(116, 166);
            this.invoiceInsurance.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceInsurance.Size = new System.Drawing.Size(95, 20);
            this.invoiceInsurance.TabIndex = 10;
            this.invoiceInsurance.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // invoiceFreight
            // 
            this.invoiceFreight.Amount = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.invoiceFreight.SetAllowEmpty(false);
            this.invoiceFreight.Location = new System.Drawing.Point(116, 142);
            this.invoiceFreight.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceFreight.Size = new System.Drawing.Size(95, 20);
            this.invoiceFreight.TabIndex = 8;
            this.invoiceFreight.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // invoicePurpose
            // 
            this.invoicePurpose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invoicePurpose.FormattingEnabled = true;
            this.invoicePurpose.Location = new System.Drawing.Point(115, 86);
            this.invoicePurpose.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoicePurpose.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.invoicePurpose.Size = new System.Drawing.Size(161, 21);
            this.invoicePurpose.TabIndex = 4;
            // 
            // invoiceTerms
            // 
            this.invoiceTerms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invoiceTerms.FormattingEnabled = true;
            this.invoiceTerms.Location = new System.Drawing.Point(115, 61);
            this.invoiceTerms.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceTerms.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.invoiceTerms.Size = new System.Drawing.Size(161, 21);
            this.invoiceTerms.TabIndex = 2;
            // 
            // invoicePurposeLabel
            // 
            this.invoicePurposeLabel.AutoSize = true;
            this.invoicePurposeLabel.BackColor = System.Drawing.Color.White;
            this.invoicePurposeLabel.Location = new System.Drawing.Point(60, 91);
            this.invoicePurposeLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoicePurposeLabel.Size = new System.Drawing.Size(50, 13);
            this.invoicePurposeLabel.TabIndex = 3;
            this.invoicePurposeLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // invoiceComments
            // 
            this.invoiceComments.Location = new System.Drawing.Point(115, 115);
            this.fieldLengthProvider.SetMaxLengthSource(this.invoiceComments, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExCommercialInvoiceComments);
            this.invoiceComments.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceComments.Size = new System.Drawing.Size(161, 20);
            this.invoiceComments.TabIndex = 6;
            // 
            // invoiceCommentsLabel
            // 
            this.invoiceCommentsLabel.AutoSize = true;
            this.invoiceCommentsLabel.BackColor = System.Drawing.Color.White;
            this.invoiceCommentsLabel.Location = new System.Drawing.Point(49, 118);
            this.invoiceCommentsLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceCommentsLabel.Size = new System.Drawing.Size(61, 13);
            this.invoiceCommentsLabel.TabIndex = 5;
            this.invoiceCommentsLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // invoiceTermsLabel
            // 
            this.invoiceTermsLabel.AutoSize = true;
            this.invoiceTermsLabel.BackColor = System.Drawing.Color.White;
            this.invoiceTermsLabel.Location = new System.Drawing.Point(38, 64);
            this.invoiceTermsLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.invoiceTermsLabel.Size = new System.Drawing.Size(75, 13);
            this.invoiceTermsLabel.TabIndex = 0;
            this.invoiceTermsLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // exportFilingLabel
            // 
            this.exportFilingLabel.AutoSize = true;
            this.exportFilingLabel.BackColor = System.Drawing.Color.White;
            this.exportFilingLabel.Location = new System.Drawing.Point(24, 116);
            this.exportFilingLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.exportFilingLabel.Size = new System.Drawing.Size(98, 13);
            this.exportFilingLabel.TabIndex = 10;
            this.exportFilingLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.exportFilingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // exportFiling
            // 
            this.exportFiling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exportFiling.FormattingEnabled = true;
            this.exportFiling.Location = new System.Drawing.Point(128, 113);
            this.exportFiling.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.exportFiling.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.exportFiling.Size = new System.Drawing.Size(145, 21);
            this.exportFiling.TabIndex = 11;
            // 
            // aesEeiLabel
            // 
            this.aesEeiLabel.AutoSize = true;
            this.aesEeiLabel.BackColor = System.Drawing.Color.White;
            this.aesEeiLabel.Location = new System.Drawing.Point(19, 143);
            this.aesEeiLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.aesEeiLabel.Size = new System.Drawing.Size(103, 13);
            this.aesEeiLabel.TabIndex = 12;
            this.aesEeiLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.aesEeiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sectionNafta
            // 
            this.sectionNafta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // sectionNafta.ContentPanel
            // 
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaProducerId);
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaProducerIdLabel);
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaNetCostMethodLabel);
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaDeterminationCodeLabel);
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaPreferenceLabel);
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaEnabled);
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaPreference);
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaDeterminationCode);
            this.sectionNafta.ContentPanel.Controls.Add(this.naftaNetCostMethod);
            this.sectionNafta.ExtraText = "";
            this.sectionNafta.Location = new System.Drawing.Point(6, 647);
            this.sectionNafta.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionNafta.SectionName = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionNafta.SettingsKey = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.sectionNafta.Size = new System.Drawing.Size(572, 170);
            this.sectionNafta.TabIndex = 2;
            // 
            // naftaProducerId
            // 
            this.naftaProducerId.Location = new System.Drawing.Point(156, 85);
            this.fieldLengthProvider.SetMaxLengthSource(this.naftaProducerId, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExCustomsTin);
            this.naftaProducerId.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaProducerId.Size = new System.Drawing.Size(145, 20);
            this.naftaProducerId.TabIndex = 6;
            // 
            // naftaProducerIdLabel
            // 
            this.naftaProducerIdLabel.AutoSize = true;
            this.naftaProducerIdLabel.BackColor = System.Drawing.Color.White;
            this.naftaProducerIdLabel.Location = new System.Drawing.Point(50, 88);
            this.naftaProducerIdLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaProducerIdLabel.Size = new System.Drawing.Size(96, 13);
            this.naftaProducerIdLabel.TabIndex = 5;
            this.naftaProducerIdLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // naftaNetCostMethodLabel
            // 
            this.naftaNetCostMethodLabel.AutoSize = true;
            this.naftaNetCostMethodLabel.BackColor = System.Drawing.Color.White;
            this.naftaNetCostMethodLabel.Location = new System.Drawing.Point(56, 115);
            this.naftaNetCostMethodLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaNetCostMethodLabel.Size = new System.Drawing.Size(90, 13);
            this.naftaNetCostMethodLabel.TabIndex = 7;
            this.naftaNetCostMethodLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaNetCostMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // naftaDeterminationCodeLabel
            // 
            this.naftaDeterminationCodeLabel.AutoSize = true;
            this.naftaDeterminationCodeLabel.BackColor = System.Drawing.Color.White;
            this.naftaDeterminationCodeLabel.Location = new System.Drawing.Point(24, 61);
            this.naftaDeterminationCodeLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaDeterminationCodeLabel.Size = new System.Drawing.Size(121, 13);
            this.naftaDeterminationCodeLabel.TabIndex = 3;
            this.naftaDeterminationCodeLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaDeterminationCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // naftaPreferenceLabel
            // 
            this.naftaPreferenceLabel.AutoSize = true;
            this.naftaPreferenceLabel.BackColor = System.Drawing.Color.White;
            this.naftaPreferenceLabel.Location = new System.Drawing.Point(84, 34);
            this.naftaPreferenceLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaPreferenceLabel.Size = new System.Drawing.Size(62, 13);
            this.naftaPreferenceLabel.TabIndex = 1;
            this.naftaPreferenceLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaPreferenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // naftaEnabled
            // 
            this.naftaEnabled.AutoSize = true;
            this.naftaEnabled.BackColor = System.Drawing.Color.White;
            this.naftaEnabled.Location = new System.Drawing.Point(14, 8);
            this.naftaEnabled.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaEnabled.Size = new System.Drawing.Size(232, 17);
            this.naftaEnabled.TabIndex = 0;
            this.naftaEnabled.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaEnabled.UseVisualStyleBackColor = false;
            // 
            // naftaPreference
            // 
            this.naftaPreference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.naftaPreference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.naftaPreference.FormattingEnabled = true;
            this.naftaPreference.Location = new System.Drawing.Point(156, 31);
            this.naftaPreference.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaPreference.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.naftaPreference.Size = new System.Drawing.Size(243, 21);
            this.naftaPreference.TabIndex = 2;
            // 
            // naftaDeterminationCode
            // 
            this.naftaDeterminationCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.naftaDeterminationCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.naftaDeterminationCode.FormattingEnabled = true;
            this.naftaDeterminationCode.Location = new System.Drawing.Point(156, 58);
            this.naftaDeterminationCode.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaDeterminationCode.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.naftaDeterminationCode.Size = new System.Drawing.Size(243, 21);
            this.naftaDeterminationCode.TabIndex = 4;
            // 
            // naftaNetCostMethod
            // 
            this.naftaNetCostMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.naftaNetCostMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.naftaNetCostMethod.FormattingEnabled = true;
            this.naftaNetCostMethod.Location = new System.Drawing.Point(156, 112);
            this.naftaNetCostMethod.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.naftaNetCostMethod.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.naftaNetCostMethod.Size = new System.Drawing.Size(243, 21);
            this.naftaNetCostMethod.TabIndex = 8;
            // 
            // aesEei
            // 
            this.aesEei.Location = new System.Drawing.Point(128, 140);
            this.fieldLengthProvider.SetMaxLengthSource(this.aesEei, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExCustomsAESEEI);
            this.aesEei.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.aesEei.Size = new System.Drawing.Size(145, 20);
            this.aesEei.TabIndex = 13;
            // 
            // numberOfPiecesLabel
            // 
            this.numberOfPiecesLabel.AutoSize = true;
            this.numberOfPiecesLabel.Location = new System.Drawing.Point(5, 190);
            this.numberOfPiecesLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.numberOfPiecesLabel.Size = new System.Drawing.Size(94, 13);
            this.numberOfPiecesLabel.TabIndex = 12;
            this.numberOfPiecesLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // numberOfPieces
            // 
            this.numberOfPieces.Location = new System.Drawing.Point(105, 187);
            this.numberOfPieces.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.numberOfPieces.Size = new System.Drawing.Size(95, 20);
            this.numberOfPieces.TabIndex = 13;
            // 
            // unitPrice
            // 
            this.unitPrice.Amount = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.unitPrice.SetAllowEmpty(false);
            this.unitPrice.Location = new System.Drawing.Point(105, 214);
            this.unitPrice.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.unitPrice.Size = new System.Drawing.Size(95, 20);
            this.unitPrice.TabIndex = 15;
            // 
            // unitPriceLabel
            // 
            this.unitPriceLabel.AutoSize = true;
            this.unitPriceLabel.Location = new System.Drawing.Point(43, 217);
            this.unitPriceLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.unitPriceLabel.Size = new System.Drawing.Size(56, 13);
            this.unitPriceLabel.TabIndex = 14;
            this.unitPriceLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // tinIssuingAuthorityLabel
            // 
            this.tinIssuingAuthorityLabel.AutoSize = true;
            this.tinIssuingAuthorityLabel.BackColor = System.Drawing.Color.Transparent;
            this.tinIssuingAuthorityLabel.Location = new System.Drawing.Point(32, 114);
            this.tinIssuingAuthorityLabel.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.tinIssuingAuthorityLabel.Size = new System.Drawing.Size(93, 13);
            this.tinIssuingAuthorityLabel.TabIndex = 8;
            this.tinIssuingAuthorityLabel.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            // 
            // tinIssuingAuthority
            // 
            this.tinIssuingAuthority.BackColor = System.Drawing.Color.White;
            this.tinIssuingAuthority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tinIssuingAuthority.FormattingEnabled = true;
            this.tinIssuingAuthority.Location = new System.Drawing.Point(128, 111);
            this.tinIssuingAuthority.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.tinIssuingAuthority.SetPromptText(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex));
            this.tinIssuingAuthority.Size = new System.Drawing.Size(145, 21);
            this.tinIssuingAuthority.TabIndex = 9;
            // 
            // FedExCustomsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("Microsoft Sans Serif", tabIndex);
            this.Size = new System.Drawing.Size(581, 925);
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral.ContentPanel)).EndInit();
            this.sectionGeneral.ContentPanel.ResumeLayout(false);
            this.sectionGeneral.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBroker.ContentPanel)).EndInit();
            this.sectionBroker.ContentPanel.ResumeLayout(false);
            this.sectionBroker.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionInvoice.ContentPanel)).EndInit();
            this.sectionInvoice.ContentPanel.ResumeLayout(false);
            this.sectionInvoice.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionNafta.ContentPanel)).EndInit();
            this.sectionNafta.ContentPanel.ResumeLayout(false);
            this.sectionNafta.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionNafta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label brokerLabel;
        private RenvaTia.UI.Controls.EnhancedTextBox brokerAccount;
        private System.Windows.Forms.Label brokerAccountLabel;
        private System.Windows.Forms.CheckBox brokerEnabled;
        private RenvaTia.Data.Controls.AddressEditor brokerAddress;
        private RenvaTia.UI.Controls.CollapsiblePanel sectionBroker;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox admissibilityPackaging;
        private System.Windows.Forms.Label admissibilityPackagingLabel;
        private System.Windows.Forms.Label documentsOnlyLabel;
        private System.Windows.Forms.CheckBox documentsOnly;
        private System.Windows.Forms.Label recipientTinLabel;
        private RenvaTia.UI.Controls.EnhancedTextBox recipientTin;
        private System.Windows.Forms.Label recipientTinTypeLabel;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox recipientTinType;
        private RenvaTia.UI.Controls.CollapsiblePanel sectionInvoice;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox invoicePurpose;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox invoiceTerms;
        private System.Windows.Forms.Label invoicePurposeLabel;
        private RenvaTia.UI.Controls.EnhancedTextBox invoiceComments;
        private System.Windows.Forms.Label invoiceCommentsLabel;
        private System.Windows.Forms.Label invoiceTermsLabel;
        private System.Windows.Forms.CheckBox commercialInvoice;
        private System.Windows.Forms.CheckBox fileElectronically;
        private System.Windows.Forms.Label invoiceInsuranceLabel;
        private System.Windows.Forms.Label invoiceOtherLabel;
        private System.Windows.Forms.Label invoiceFreightLabel;
        private RenvaTia.UI.Controls.NumericInput invoiceOther;
        private RenvaTia.UI.Controls.NumericInput invoiceInsurance;
        private RenvaTia.UI.Controls.NumericInput invoiceFreight;
        private RenvaTia.Data.Controls.AddressEditor importerAddress;
        private System.Windows.Forms.CheckBox importerOfRecord;
        private RenvaTia.UI.Controls.EnhancedTextBox importerAccount;
        private System.Windows.Forms.Label importerTinLabel;
        private RenvaTia.UI.Controls.EnhancedTextBox importerTin;
        private System.Windows.Forms.Label importerAccountLabel;
        private System.Windows.Forms.Label importerLabel;
        private System.Windows.Forms.Label invoiceReferenceLabel;
        private RenvaTia.UI.Controls.EnhancedTextBox invoiceReference;
        private System.Windows.Forms.Label aesEeiLabel;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox exportFiling;
        private System.Windows.Forms.Label exportFilingLabel;
        private RenvaTia.UI.Controls.CollapsiblePanel sectionNafta;
        private System.Windows.Forms.CheckBox naftaEnabled;
        private System.Windows.Forms.Label naftaPreferenceLabel;
        private System.Windows.Forms.Label naftaDeterminationCodeLabel;
        private System.Windows.Forms.Label naftaNetCostMethodLabel;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox naftaPreference;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox naftaDeterminationCode;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox naftaNetCostMethod;
        private RenvaTia.UI.Controls.EnhancedTextBox aesEei;
        private RenvaTia.UI.Controls.EnhancedTextBox naftaProducerId;
        private System.Windows.Forms.Label naftaProducerIdLabel;
        private RenvaTia.UI.Controls.EnhancedTextBox numberOfPieces;
        private System.Windows.Forms.Label numberOfPiecesLabel;
        private RenvaTia.UI.Controls.NumericInput unitPrice;
        private System.Windows.Forms.Label unitPriceLabel;
        private System.Windows.Forms.Label tinIssuingAuthorityLabel;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox tinIssuingAuthority;
        private RenvaTia.Data.Utility.FieldLengthProvider fieldLengthProvider;
        private System.Windows.Forms.Label additionalOptionLabel;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox additionalOption;
        private RenvaTia.UI.Controls.HelpLink additionalOptionHelp;
    }
}
