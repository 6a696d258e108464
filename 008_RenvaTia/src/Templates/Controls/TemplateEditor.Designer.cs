namespace RenvaTia.Templates.Controls
{
    partial class TemplateEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RenvaTia.UI.Controls.PageNavigator wizardControl;
        private RenvaTia.UI.Controls.PagePanel inputWizardPage;
        private RenvaTia.UI.Controls.PagePanel pageLayoutPage;
        private RenvaTia.UI.Controls.PagePanel labelLayoutPage;
        private RenvaTia.UI.Controls.PagePanel printerConfigurationPage;
        private RenvaTia.UI.Controls.PagePanel storeLayoutPage;
        private RenvaTia.UI.Controls.PagePanel emailSettingsWizardPage;
        private System.Windows.Forms.Label labelInput;
        private System.Windows.Forms.ComboBox comboInputContext;
        private System.Windows.Forms.Label labelOutputFormat;
        private System.Windows.Forms.Label labelSaveAs;
        private System.Windows.Forms.CheckBox checkDownloadRemoteContent;
        private System.Windows.Forms.Label labelContextDescription;
        private TemplateTypeComboBox comboType;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ContextMenuStrip folderDropDownMenu;
        private System.Windows.Forms.ToolStripMenuItem labelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labelsAndXMLToolStripMenuItem;
        private RenvaTia.UI.Controls.DropDownComboBox comboOutputFormat;
        private RenvaTia.Templates.Media.LabelSheetPreview printerSettings;
        private RenvaTia.Templates.Media.MarginSettingsEditor pageSize;
        private RenvaTia.Templates.Media.SheetSelector labelSheetPicker;
        private System.Windows.Forms.GroupBox groupPrinter;
        private System.Windows.Forms.GroupBox groupPrinting;
        private RenvaTia.Templates.Media.PrintOptionsPanel printing;
        private System.Windows.Forms.GroupBox groupOptions;
        private System.Windows.Forms.GroupBox groupSave;
        private System.Windows.Forms.Label labelSaveTo;
        private System.Windows.Forms.Label labelDownloadRemoteContent;
        private System.Windows.Forms.Button buttonBrowseForFolder;
        private RenvaTia.Templates.Tokens.TokenTextBox fileName;
        private RenvaTia.Templates.Tokens.TokenTextBox fileFolder;
        private System.Windows.Forms.RadioButton radioPromptNoDownload;
        private System.Windows.Forms.Label labelPromptNoDownload;
        private System.Windows.Forms.RadioButton radioAsk;
        private System.Windows.Forms.Label labelPromptAsk;
        private System.Windows.Forms.RadioButton radioPromptDownload;
        private System.Windows.Forms.Label labelPromptDownload;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge borderEdge;
        private System.Windows.Forms.Label labelPrompt;
        private System.Windows.Forms.ComboBox comboOutputEncoding;
        private System.Windows.Forms.Label labelEncoding;
        private System.Windows.Forms.Label labelIncludeBOM;
        private System.Windows.Forms.CheckBox checkIncludeBOM;
        private System.Windows.Forms.Button modifyEmailAccountsLink;
        private RenvaTia.UI.Controls.PageNavigator hiddenPages;
        private RenvaTia.UI.Controls.PagePanel hiddenPage;
        private RenvaTia.Data.Utility.FieldLengthProvider fieldLengthProvider;
        private RenvaTia.UI.Controls.HelpLink2 upgradeTip;
        private Divelements.SandGrid.SandGrid emailGrid;
        private Divelements.SandGrid.GridColumn storeNameColumn;
        private Divelements.SandGrid.GridColumn accountColumn;
        private Divelements.SandGrid.GridColumn columnSettings;
        private System.Windows.Forms.Label labelDefaultEmailSettings;
        private Divelements.SandGrid.GridColumn columnItems;
        private System.Windows.Forms.Label lblEmailSettings;
        private System.Windows.Forms.Button buttonConfigureEmailSettings;
        private RenvaTia.Templates.Emailing.StoreEmailPanel emailSettingsControl;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateEditor));
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            Divelements.SandGrid.GridRow gridRow1 = new Divelements.SandGrid.GridRow();
            Divelements.SandGrid.GridRow gridRow2 = new Divelements.SandGrid.GridRow();
            Divelements.SandGrid.GridRow gridRow3 = new Divelements.SandGrid.GridRow();
            this.folderDropDownMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelsAndXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wizardControl = new RenvaTia.UI.Controls.PageNavigator();
            this.inputWizardPage = new RenvaTia.UI.Controls.PagePanel();
            this.upgradeTip = new RenvaTia.UI.Controls.HelpLink2();
            this.comboOutputEncoding = new System.Windows.Forms.ComboBox();
            this.labelEncoding = new System.Windows.Forms.Label();
            this.comboOutputFormat = new RenvaTia.UI.Controls.DropDownComboBox();
            this.comboType = new RenvaTia.Templates.Controls.TemplateTypeComboBox();
            this.labelType = new System.Windows.Forms.Label();
            this.labelContextDescription = new System.Windows.Forms.Label();
            this.labelInput = new System.Windows.Forms.Label();
            this.comboInputContext = new System.Windows.Forms.ComboBox();
            this.labelOutputFormat = new System.Windows.Forms.Label();
            this.pageLayoutPage = new RenvaTia.UI.Controls.PagePanel();
            this.pageSize = new RenvaTia.Templates.Media.MarginSettingsEditor();
            this.labelLayoutPage = new RenvaTia.UI.Controls.PagePanel();
            this.labelSheetPicker = new RenvaTia.Templates.Media.SheetSelector();
            this.printerConfigurationPage = new RenvaTia.UI.Controls.PagePanel();
            this.groupPrinter = new System.Windows.Forms.GroupBox();
            this.printerSettings = new RenvaTia.Templates.Media.LabelSheetPreview();
            this.groupPrinting = new System.Windows.Forms.GroupBox();
            this.printing = new RenvaTia.Templates.Media.PrintOptionsPanel();
            this.storeLayoutPage = new RenvaTia.UI.Controls.PagePanel();
            this.groupSave = new System.Windows.Forms.GroupBox();
            this.borderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.radioPromptNoDownload = new System.Windows.Forms.RadioButton();
            this.labelPrompt = new System.Windows.Forms.Label();
            this.labelPromptNoDownload = new System.Windows.Forms.Label();
            this.fileFolder = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.radioAsk = new System.Windows.Forms.RadioButton();
            this.fileName = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.labelPromptAsk = new System.Windows.Forms.Label();
            this.buttonBrowseForFolder = new System.Windows.Forms.Button();
            this.radioPromptDownload = new System.Windows.Forms.RadioButton();
            this.labelPromptDownload = new System.Windows.Forms.Label();
            this.labelSaveTo = new System.Windows.Forms.Label();
            this.labelSaveAs = new System.Windows.Forms.Label();
            this.groupOptions = new System.Windows.Forms.GroupBox();
            this.checkIncludeBOM = new System.Windows.Forms.CheckBox();
            this.labelIncludeBOM = new System.Windows.Forms.Label();
            this.checkDownloadRemoteContent = new System.Windows.Forms.CheckBox();
            this.labelDownloadRemoteContent = new System.Windows.Forms.Label();
            this.emailSettingsWizardPage = new RenvaTia.UI.Controls.PagePanel();
            this.emailSettingsControl = new RenvaTia.Templates.Emailing.StoreEmailPanel();
            this.buttonConfigureEmailSettings = new System.Windows.Forms.Button();
            this.lblEmailSettings = new System.Windows.Forms.Label();
            this.labelDefaultEmailSettings = new System.Windows.Forms.Label();
            this.emailGrid = new Divelements.SandGrid.SandGrid();
            this.storeNameColumn = new Divelements.SandGrid.GridColumn();
            this.accountColumn = new Divelements.SandGrid.GridColumn();
            this.columnItems = new Divelements.SandGrid.GridColumn();
            this.columnSettings = new Divelements.SandGrid.GridColumn();
            this.modifyEmailAccountsLink = new System.Windows.Forms.Button();
            this.hiddenPages = new RenvaTia.UI.Controls.PageNavigator();
            this.hiddenPage = new RenvaTia.UI.Controls.PagePanel();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.folderDropDownMenu.SuspendLayout();
            this.wizardControl.SuspendLayout();
            this.inputWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboType)).BeginInit();
            this.pageLayoutPage.SuspendLayout();
            this.labelLayoutPage.SuspendLayout();
            this.printerConfigurationPage.SuspendLayout();
            this.groupPrinter.SuspendLayout();
            this.groupPrinting.SuspendLayout();
            this.storeLayoutPage.SuspendLayout();
            this.groupSave.SuspendLayout();
            this.groupOptions.SuspendLayout();
            this.emailSettingsWizardPage.SuspendLayout();
            this.hiddenPages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // folderDropDownMenu
            // 
            this.folderDropDownMenu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.folderDropDownMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelsToolStripMenuItem,
            this.xMLToolStripMenuItem,
            this.labelsAndXMLToolStripMenuItem});
            this.folderDropDownMenu.Name = "folderDropDownMenu";
            this.folderDropDownMenu.Size = new System.Drawing.Size(196, 70);
            // 
            // labelsToolStripMenuItem
            // 
            this.labelsToolStripMenuItem.Name = "labelsToolStripMenuItem";
            this.labelsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.labelsToolStripMenuItem.Text = "Format: Labels";
            // 
            // xMLToolStripMenuItem
            // 
            this.xMLToolStripMenuItem.Name = "xMLToolStripMenuItem";
            this.xMLToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.xMLToolStripMenuItem.Text = "Format: XML";
            // 
            // labelsAndXMLToolStripMenuItem
            // 
            this.labelsAndXMLToolStripMenuItem.Name = "labelsAndXMLToolStripMenuItem";
            this.labelsAndXMLToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.labelsAndXMLToolStripMenuItem.Text = "Format: Labels and XML";
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.printerConfigurationPage);
            this.wizardControl.Controls.Add(this.pageLayoutPage);
            this.wizardControl.Controls.Add(this.labelLayoutPage);
            this.wizardControl.Controls.Add(this.inputWizardPage);
            this.wizardControl.Controls.Add(this.storeLayoutPage);
            this.wizardControl.Controls.Add(this.emailSettingsWizardPage);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.SelectedIndex = 0;
            this.wizardControl.Size = new System.Drawing.Size(631, 654);
            this.wizardControl.TabIndex = 0;
            this.wizardControl.SelectionChanging += new RenvaTia.UI.Controls.TabEventHandler(this.EnsureCurrentPageSettingsApplied);
            // 
            // inputWizardPage
            // 
            this.inputWizardPage.Controls.Add(this.upgradeTip);
            this.inputWizardPage.Controls.Add(this.comboOutputEncoding);
            this.inputWizardPage.Controls.Add(this.labelEncoding);
            this.inputWizardPage.Controls.Add(this.comboOutputFormat);
            this.inputWizardPage.Controls.Add(this.comboType);
            this.inputWizardPage.Controls.Add(this.labelType);
            this.inputWizardPage.Controls.Add(this.labelContextDescription);
            this.inputWizardPage.Controls.Add(this.labelInput);
            this.inputWizardPage.Controls.Add(this.comboInputContext);
            this.inputWizardPage.Controls.Add(this.labelOutputFormat);
            this.inputWizardPage.Location = new System.Drawing.Point(153, 0);
            this.inputWizardPage.Name = "inputWizardPage";
            this.inputWizardPage.Size = new System.Drawing.Size(478, 654);
            this.inputWizardPage.TabIndex = 1;
            this.inputWizardPage.Text = "inputWizardPage";
            // 
            // upgradeTip
            // 
            this.upgradeTip.Caption = "The output format cannot be changed for this template.";
            this.upgradeTip.Location = new System.Drawing.Point(259, 43);
            this.upgradeTip.Name = "upgradeTip";
            this.upgradeTip.Size = new System.Drawing.Size(12, 12);
            this.upgradeTip.TabIndex = 215;
            this.upgradeTip.Title = "Output Format";
            // 
            // comboOutputEncoding
            // 
            this.comboOutputEncoding.Location = new System.Drawing.Point(105, 66);
            this.fieldLengthProvider.SetMaxLengthSource(this.comboOutputEncoding, RenvaTia.Data.Utility.EntityFieldLengthSource.TemplateEncoding);
            this.comboOutputEncoding.Name = "comboOutputEncoding";
            this.comboOutputEncoding.Size = new System.Drawing.Size(148, 21);
            this.comboOutputEncoding.TabIndex = 5;
            // 
            // labelEncoding
            // 
            this.labelEncoding.AutoSize = true;
            this.labelEncoding.Location = new System.Drawing.Point(8, 69);
            this.labelEncoding.Name = "labelEncoding";
            this.labelEncoding.Size = new System.Drawing.Size(91, 13);
            this.labelEncoding.TabIndex = 4;
            this.labelEncoding.Text = "Output encoding:";
            // 
            // comboOutputFormat
            // 
            this.comboOutputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutputFormat.FormattingEnabled = true;
            this.comboOutputFormat.Location = new System.Drawing.Point(105, 38);
            this.comboOutputFormat.Name = "comboOutputFormat";
            this.comboOutputFormat.Size = new System.Drawing.Size(148, 21);
            this.comboOutputFormat.TabIndex = 3;
            // 
            // comboType
            // 
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType.FormattingEnabled = true;
            this.comboType.Location = new System.Drawing.Point(105, 10);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(148, 21);
            this.comboType.TabIndex = 1;
            this.comboType.SelectedIndexChanged += new System.EventHandler(this.OnInputChanged);
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(19, 14);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(80, 13);
            this.labelType.TabIndex = 0;
            this.labelType.Text = "Template for:";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelContextDescription
            // 
            this.labelContextDescription.ForeColor = System.Drawing.Color.DimGray;
            this.labelContextDescription.Location = new System.Drawing.Point(102, 117);
            this.labelContextDescription.Name = "labelContextDescription";
            this.labelContextDescription.Size = new System.Drawing.Size(294, 69);
            this.labelContextDescription.TabIndex = 8;
            this.labelContextDescription.Text = "The input determines what the template is processed against.";
            // 
            // labelInput
            // 
            this.labelInput.AutoSize = true;
            this.labelInput.Location = new System.Drawing.Point(8, 96);
            this.labelInput.Name = "labelInput";
            this.labelInput.Size = new System.Drawing.Size(91, 13);
            this.labelInput.TabIndex = 6;
            this.labelInput.Text = "Template for:";
            // 
            // comboInputContext
            // 
            this.comboInputContext.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInputContext.Location = new System.Drawing.Point(105, 93);
            this.comboInputContext.Name = "comboInputContext";
            this.comboInputContext.Size = new System.Drawing.Size(148, 21);
            this.comboInputContext.TabIndex = 7;
            // 
            // labelOutputFormat
            // 
            this.labelOutputFormat.AutoSize = true;
            this.labelOutputFormat.Location = new System.Drawing.Point(19, 42);
            this.labelOutputFormat.Name = "labelOutputFormat";
            this.labelOutputFormat.Size = new System.Drawing.Size(80, 13);
            this.labelOutputFormat.TabIndex = 2;
            this.labelOutputFormat.Text = "Output format:";
            // 
            // pageLayoutPage
            // 
            this.pageLayoutPage.BackColor = System.Drawing.Color.Transparent;
            this.pageLayoutPage.Controls.Add(this.pageSize);
            this.pageLayoutPage.Location = new System.Drawing.Point(153, 0);
            this.pageLayoutPage.Name = "pageLayoutPage";
            this.pageLayoutPage.Padding = new System.Windows.Forms.Padding(3);
            this.pageLayoutPage.Size = new System.Drawing.Size(478, 654);
            this.pageLayoutPage.TabIndex = 2;
            this.pageLayoutPage.Text = "pageLayoutPage";
            // 
            // pageSize
            // 
            this.pageSize.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageSize.Location = new System.Drawing.Point(6, 5);
            this.pageSize.SetBottomRightMargin(0.75);
            this.pageSize.SetTopLeftMargin(0.65);
            this.pageSize.SetTopRightMargin(0.75);
            this.pageSize.SetBottomLeftMargin(0.65);
            this.pageSize.Name = "pageSize";
            this.pageSize.SetPreviewSecondValue(11D);
            this.pageSize.SetPreviewFirstValue(8.5D);
            this.pageSize.Size = new System.Drawing.Size(326, 192);
            this.pageSize.TabIndex = 0;
            // 
            // labelLayoutPage
            // 
            this.labelLayoutPage.Controls.Add(this.labelSheetPicker);
            this.labelLayoutPage.Location = new System.Drawing.Point(153, 0);
            this.labelLayoutPage.Name = "labelLayoutPage";
            this.labelLayoutPage.Padding = new System.Windows.Forms.Padding(3);
            this.labelLayoutPage.Size = new System.Drawing.Size(478, 654);
            this.labelLayoutPage.TabIndex = 3;
            this.labelLayoutPage.Text = "wizardPage3";
            // 
            // labelSheetPicker
            // 
            this.labelSheetPicker.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSheetPicker.Location = new System.Drawing.Point(6, 5);
            this.labelSheetPicker.Name = "labelSheetPicker";
            this.labelSheetPicker.Size = new System.Drawing.Size(326, 228);
            this.labelSheetPicker.TabIndex = 0;
            // 
            // printerConfigurationPage
            // 
            this.printerConfigurationPage.Controls.Add(this.groupPrinter);
            this.printerConfigurationPage.Controls.Add(this.groupPrinting);
            this.printerConfigurationPage.Location = new System.Drawing.Point(153, 0);
            this.printerConfigurationPage.Name = "printerConfigurationPage";
            this.printerConfigurationPage.Padding = new System.Windows.Forms.Padding(3);
            this.printerConfigurationPage.Size = new System.Drawing.Size(478, 654);
            this.printerConfigurationPage.TabIndex = 4;
            this.printerConfigurationPage.Text = "printerConfigPage";
            // 
            // groupPrinter
            // 
            this.groupPrinter.Controls.Add(this.printerSettings);
            this.groupPrinter.Location = new System.Drawing.Point(9, 8);
            this.groupPrinter.Name = "groupPrinter";
            this.groupPrinter.Size = new System.Drawing.Size(347, 85);
            this.groupPrinter.TabIndex = 3;
            this.groupPrinter.TabStop = false;
            this.groupPrinter.Text = "Printer";
            // 
            // printerSettings
            // 
            this.printerSettings.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerSettings.Location = new System.Drawing.Point(6, 20);
            this.printerSettings.Name = "printerSettings";
            this.printerSettings.Size = new System.Drawing.Size(328, 59);
            this.printerSettings.TabIndex = 0;
            this.printerSettings.SizeChanged += new System.EventHandler(this.OnRangeSizeChanged);
            // 
            // groupPrinting
            // 
            this.groupPrinting.Controls.Add(this.printing);
            this.groupPrinting.Location = new System.Drawing.Point(9, 99);
            this.groupPrinting.Name = "groupPrinting";
            this.groupPrinting.Size = new System.Drawing.Size(347, 100);
            this.groupPrinting.TabIndex = 2;
            this.groupPrinting.TabStop = false;
            this.groupPrinting.Text = "Printing";
            // 
            // printing
            // 
            this.printing.Collate = false;
            this.printing.Copies = 1;
            this.printing.Location = new System.Drawing.Point(6, 20);
            this.printing.Name = "printing";
            this.printing.Size = new System.Drawing.Size(177, 78);
            this.printing.TabIndex = 1;
            // 
            // storeLayoutPage
            // 
            this.storeLayoutPage.Controls.Add(this.groupSave);
            this.storeLayoutPage.Controls.Add(this.groupOptions);
            this.storeLayoutPage.Location = new System.Drawing.Point(153, 0);
            this.storeLayoutPage.Name = "storeLayoutPage";
            this.storeLayoutPage.Size = new System.Drawing.Size(478, 654);
            this.storeLayoutPage.TabIndex = 5;
            this.storeLayoutPage.Text = "emailPreviewPage";
            // 
            // groupSave
            // 
            this.groupSave.Controls.Add(this.borderEdge);
            this.groupSave.Controls.Add(this.radioPromptNoDownload);
            this.groupSave.Controls.Add(this.labelPrompt);
            this.groupSave.Controls.Add(this.labelPromptNoDownload);
            this.groupSave.Controls.Add(this.fileFolder);
            this.groupSave.Controls.Add(this.radioAsk);
            this.groupSave.Controls.Add(this.fileName);
            this.groupSave.Controls.Add(this.labelPromptAsk);
            this.groupSave.Controls.Add(this.buttonBrowseForFolder);
            this.groupSave.Controls.Add(this.radioPromptDownload);
            this.groupSave.Controls.Add(this.labelPromptDownload);
            this.groupSave.Controls.Add(this.labelSaveTo);
            this.groupSave.Controls.Add(this.labelSaveAs);
            this.groupSave.Location = new System.Drawing.Point(9, 8);
            this.groupSave.Name = "groupSave";
            this.groupSave.Size = new System.Drawing.Size(386, 301);
            this.groupSave.TabIndex = 0;
            this.groupSave.TabStop = false;
            this.groupSave.Text = "Saving";
            // 
            // borderEdge
            // 
            this.borderEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderEdge.AutoSize = false;
            this.borderEdge.BorderStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)(23));
            this.borderEdge.Location = new System.Drawing.Point(9, 106);
            this.borderEdge.Name = "borderEdge";
            this.borderEdge.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.borderEdge.Size = new System.Drawing.Size(368, 1);
            this.borderEdge.TabIndex = 221;
            this.borderEdge.Text = "borderEdge";
            // 
            // radioPromptNoDownload
            // 
            this.radioPromptNoDownload.AutoSize = true;
            this.radioPromptNoDownload.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioPromptNoDownload.Location = new System.Drawing.Point(24, 246);
            this.radioPromptNoDownload.Name = "radioPromptNoDownload";
            this.radioPromptNoDownload.Size = new System.Drawing.Size(59, 17);
            this.radioPromptNoDownload.TabIndex = 232;
            this.radioPromptNoDownload.TabStop = true;
            this.radioPromptNoDownload.Text = "None";
            this.radioPromptNoDownload.UseVisualStyleBackColor = true;
            // 
            // labelPrompt
            // 
            this.labelPrompt.AutoSize = true;
            this.labelPrompt.Location = new System.Drawing.Point(12, 117);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Size = new System.Drawing.Size(171, 13);
            this.labelPrompt.TabIndex = 222;
            this.labelPrompt.Text = "Prompt:";
            // 
            // labelPromptNoDownload
            // 
            this.labelPromptNoDownload.ForeColor = System.Drawing.Color.Gray;
            this.labelPromptNoDownload.Location = new System.Drawing.Point(41, 264);
            this.labelPromptNoDownload.Name = "labelPromptNoDownload";
            this.labelPromptNoDownload.Size = new System.Drawing.Size(336, 31);
            this.labelPromptNoDownload.TabIndex = 231;
            this.labelPromptNoDownload.Text = "No prompt will be shown.";
            // 
            // fileFolder
            // 
            this.fileFolder.Location = new System.Drawing.Point(60, 47);
            this.fileFolder.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.fileFolder, RenvaTia.Data.Utility.EntityFieldLengthSource.TemplateSaveFolder);
            this.fileFolder.Name = "fileFolder";
            this.fileFolder.Size = new System.Drawing.Size(317, 21);
            this.fileFolder.TabIndex = 221;
            this.fileFolder.TokenSet = RenvaTia.Templates.Tokens.TokenContext.Date;
            // 
            // radioAsk
            // 
            this.radioAsk.AutoSize = true;
            this.radioAsk.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioAsk.Location = new System.Drawing.Point(24, 171);
            this.radioAsk.Name = "radioAsk";
            this.radioAsk.Size = new System.Drawing.Size(50, 17);
            this.radioAsk.TabIndex = 230;
            this.radioAsk.TabStop = true;
            this.radioAsk.Text = "Ask";
            this.radioAsk.UseVisualStyleBackColor = true;
            // 
            // fileName
            // 
            this.fileName.Location = new System.Drawing.Point(60, 20);
            this.fileName.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.fileName, RenvaTia.Data.Utility.EntityFieldLengthSource.TemplateSaveFile);
            this.fileName.Name = "fileName";
            this.fileName.Size = new System.Drawing.Size(317, 21);
            this.fileName.TabIndex = 220;
            this.fileName.TokenSet = RenvaTia.Templates.Tokens.TokenContext.Date;
            // 
            // labelPromptAsk
            // 
            this.labelPromptAsk.ForeColor = System.Drawing.Color.Gray;
            this.labelPromptAsk.Location = new System.Drawing.Point(41, 189);
            this.labelPromptAsk.Name = "labelPromptAsk";
            this.labelPromptAsk.Size = new System.Drawing.Size(336, 58);
            this.labelPromptAsk.TabIndex = 229;
            this.labelPromptAsk.Text = resources.GetString("labelPromptAsk.Text");
            // 
            // buttonBrowseForFolder
            // 
            this.buttonBrowseForFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseForFolder.Location = new System.Drawing.Point(302, 74);
            this.buttonBrowseForFolder.Name = "buttonBrowseForFolder";
            this.buttonBrowseForFolder.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseForFolder.TabIndex = 220;
            this.buttonBrowseForFolder.Text = "Browse...";
            this.buttonBrowseForFolder.Click += new System.EventHandler(this.OnBrowseForFolder);
            // 
            // radioPromptDownload
            // 
            this.radioPromptDownload.AutoSize = true;
            this.radioPromptDownload.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioPromptDownload.Location = new System.Drawing.Point(24, 135);
            this.radioPromptDownload.Name = "radioPromptDownload";
            this.radioPromptDownload.Size = new System.Drawing.Size(54, 17);
            this.radioPromptDownload.TabIndex = 228;
            this.radioPromptDownload.TabStop = true;
            this.radioPromptDownload.Text = "Download";
            this.radioPromptDownload.UseVisualStyleBackColor = true;
            // 
            // labelPromptDownload
            // 
            this.labelPromptDownload.ForeColor = System.Drawing.Color.Gray;
            this.labelPromptDownload.Location = new System.Drawing.Point(41, 153);
            this.labelPromptDownload.Name = "labelPromptDownload";
            this.labelPromptDownload.Size = new System.Drawing.Size(336, 19);
            this.labelPromptDownload.TabIndex = 227;
            this.labelPromptDownload.Text = "The file data will be automatically downloaded.";
            // 
            // labelSaveTo
            // 
            this.labelSaveTo.AutoSize = true;
            this.labelSaveTo.Location = new System.Drawing.Point(13, 50);
            this.labelSaveTo.Name = "labelSaveTo";
            this.labelSaveTo.Size = new System.Drawing.Size(41, 13);
            this.labelSaveTo.TabIndex = 205;
            this.labelSaveTo.Text = "Path:";
            // 
            // labelSaveAs
            // 
            this.labelSaveAs.AutoSize = true;
            this.labelSaveAs.Location = new System.Drawing.Point(16, 23);
            this.labelSaveAs.Name = "labelSaveAs";
            this.labelSaveAs.Size = new System.Drawing.Size(38, 13);
            this.labelSaveAs.TabIndex = 203;
            this.labelSaveAs.Text = "Name:";
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.checkIncludeBOM);
            this.groupOptions.Controls.Add(this.labelIncludeBOM);
            this.groupOptions.Controls.Add(this.checkDownloadRemoteContent);
            this.groupOptions.Controls.Add(this.labelDownloadRemoteContent);
            this.groupOptions.Location = new System.Drawing.Point(9, 318);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new System.Drawing.Size(386, 72);
            this.groupOptions.TabIndex = 1;
            this.groupOptions.TabStop = false;
            this.groupOptions.Text = "Options";
            // 
            // checkIncludeBOM
            // 
            this.checkIncludeBOM.AutoSize = true;
            this.checkIncludeBOM.Location = new System.Drawing.Point(76, 43);
            this.checkIncludeBOM.Name = "checkIncludeBOM";
            this.checkIncludeBOM.Size = new System.Drawing.Size(273, 17);
            this.checkIncludeBOM.TabIndex = 1;
            this.checkIncludeBOM.Text = "Include the byte order mark (BOM)";
            // 
            // labelIncludeBOM
            // 
            this.labelIncludeBOM.AutoSize = true;
            this.labelIncludeBOM.Location = new System.Drawing.Point(16, 44);
            this.labelIncludeBOM.Name = "labelIncludeBOM";
            this.labelIncludeBOM.Size = new System.Drawing.Size(54, 13);
            this.labelIncludeBOM.TabIndex = 213;
            this.labelIncludeBOM.Text = "Encoding:";
            // 
            // checkDownloadRemoteContent
            // 
            this.checkDownloadRemoteContent.AutoSize = true;
            this.checkDownloadRemoteContent.Location = new System.Drawing.Point(76, 22);
            this.checkDownloadRemoteContent.Name = "checkDownloadRemoteContent";
            this.checkDownloadRemoteContent.Size = new System.Drawing.Size(191, 17);
            this.checkDownloadRemoteContent.TabIndex = 0;
            this.checkDownloadRemoteContent.Text = "Save remote images and content";
            // 
            // labelDownloadRemoteContent
            // 
            this.labelDownloadRemoteContent.AutoSize = true;
            this.labelDownloadRemoteContent.Location = new System.Drawing.Point(11, 22);
            this.labelDownloadRemoteContent.Name = "labelDownloadRemoteContent";
            this.labelDownloadRemoteContent.Size = new System.Drawing.Size(59, 13);
            this.labelDownloadRemoteContent.TabIndex = 212;
            this.labelDownloadRemoteContent.Text = "Download";
            // 
            // emailSettingsWizardPage
            // 
            this.emailSettingsWizardPage.AutoScrollMargin = new System.Drawing.Size(0, 8);
            this.emailSettingsWizardPage.Controls.Add(this.emailSettingsControl);
            this.emailSettingsWizardPage.Controls.Add(this.buttonConfigureEmailSettings);
            this.emailSettingsWizardPage.Controls.Add(this.lblEmailSettings);
            this.emailSettingsWizardPage.Controls.Add(this.labelDefaultEmailSettings);
            this.emailSettingsWizardPage.Controls.Add(this.emailGrid);
            this.emailSettingsWizardPage.Controls.Add(this.modifyEmailAccountsLink);
            this.emailSettingsWizardPage.Location = new System.Drawing.Point(153, 0);
            this.emailSettingsWizardPage.Name = "emailSettingsWizardPage";
            this.emailSettingsWizardPage.Size = new System.Drawing.Size(478, 654);
            this.emailSettingsWizardPage.TabIndex = 6;
            this.emailSettingsWizardPage.Text = "emailSettingsWizardPage";
            // 
            // emailSettingsControl
            // 
            this.emailSettingsControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailSettingsControl.Location = new System.Drawing.Point(15, 310);
            this.emailSettingsControl.Name = "emailSettingsControl";
            this.emailSettingsControl.Size = new System.Drawing.Size(361, 135);
            this.emailSettingsControl.TabIndex = 10;
            // 
            // buttonConfigureEmailSettings
            // 
            this.buttonConfigureEmailSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfigureEmailSettings.Location = new System.Drawing.Point(347, 210);
            this.buttonConfigureEmailSettings.Name = "buttonConfigureEmailSettings";
            this.buttonConfigureEmailSettings.Size = new System.Drawing.Size(117, 23);
            this.buttonConfigureEmailSettings.TabIndex = 12;
            this.buttonConfigureEmailSettings.Text = "Configure Settings...";
            this.buttonConfigureEmailSettings.UseVisualStyleBackColor = true;
            this.buttonConfigureEmailSettings.Click += new System.EventHandler(this.ConfigureEmailSettingsClick);
            // 
            // lblEmailSettings
            // 
            this.lblEmailSettings.AutoSize = true;
            this.lblEmailSettings.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailSettings.Location = new System.Drawing.Point(12, 12);
            this.lblEmailSettings.Name = "lblEmailSettings";
            this.lblEmailSettings.Size = new System.Drawing.Size(118, 13);
            this.lblEmailSettings.TabIndex = 10;
            this.lblEmailSettings.Text = "Email Configuration:";
            // 
            // labelDefaultEmailSettings
            // 
            this.labelDefaultEmailSettings.AutoSize = true;
            this.labelDefaultEmailSettings.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefaultEmailSettings.Location = new System.Drawing.Point(12, 244);
            this.labelDefaultEmailSettings.Name = "labelDefaultEmailSettings";
            this.labelDefaultEmailSettings.Size = new System.Drawing.Size(92, 13);
            this.labelDefaultEmailSettings.TabIndex = 9;
            this.labelDefaultEmailSettings.Text = "Default Settings:";
            this.labelDefaultEmailSettings.Visible = false;
            // 
            // emailGrid
            // 
            this.emailGrid.AllowMultipleSelection = false;
            this.emailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.emailGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.storeNameColumn,
            this.accountColumn,
            this.columnItems,
            this.columnSettings});
            this.emailGrid.EnableSearching = false;
            this.emailGrid.GridLines = ((Divelements.SandGrid.GridLinesDisplayType)(1));
            this.emailGrid.ImageTextSeparation = 1;
            this.emailGrid.Location = new System.Drawing.Point(15, 30);
            this.emailGrid.Name = "emailGrid";
            this.emailGrid.Renderer = windowsXPRenderer1;
            this.emailGrid.RowDragBehavior = ((Divelements.SandGrid.RowDragBehavior)(3));
            gridRow1.Cells.AddRange(new Divelements.SandGrid.GridCell[] {
            new Divelements.SandGrid.GridCell("Default"),
            new Divelements.SandGrid.GridCell(""),
            new Divelements.SandGrid.GridCell(""),
            new Divelements.SandGrid.GridCell("")});
            gridRow1.Height = 0;
            gridRow2.Cells.AddRange(new Divelements.SandGrid.GridCell[] {
            new Divelements.SandGrid.GridCell(""),
            new Divelements.SandGrid.GridCell(""),
            new Divelements.SandGrid.GridCell(""),
            new Divelements.SandGrid.GridCell("")});
            gridRow2.Height = 0;
            gridRow3.Cells.AddRange(new Divelements.SandGrid.GridCell[] {
            new Divelements.SandGrid.GridCell(""),
            new Divelements.SandGrid.GridCell(""),
            new Divelements.SandGrid.GridCell(""),
            new Divelements.SandGrid.GridCell("")});
            gridRow3.Height = 0;
            this.emailGrid.Rows.AddRange(new Divelements.SandGrid.GridRow[] {
            gridRow1,
            gridRow2,
            gridRow3});
            this.emailGrid.ShadeAlternateRows = true;
            this.emailGrid.Size = new System.Drawing.Size(449, 174);
            this.emailGrid.StretchPrimaryGrid = false;
            this.emailGrid.TabIndex = 3;
            this.emailGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.EmailGridSelectionChanged);
            this.emailGrid.RowActivated += new Divelements.SandGrid.GridRowEventHandler(this.EmailGridRowActivated);
            // 
            // storeNameColumn
            // 
            this.storeNameColumn.AllowReorder = false;
            this.storeNameColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
            this.storeNameColumn.CellVerticalAlignment = System.Drawing.StringAlignment.Near;
            this.storeNameColumn.Clickable = false;
            this.storeNameColumn.HeaderText = "Store";
            this.storeNameColumn.MinimumWidth = 50;
            this.storeNameColumn.Width = 108;
            // 
            // accountColumn
            // 
            this.accountColumn.AllowReorder = false;
            this.accountColumn.CellVerticalAlignment = System.Drawing.StringAlignment.Near;
            this.accountColumn.Clickable = false;
            this.accountColumn.HeaderText = "Account";
            this.accountColumn.Width = 43;
            // 
            // columnItems
            // 
            this.columnItems.AllowReorder = false;
            this.columnItems.AllowWrap = true;
            this.columnItems.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
            this.columnItems.CellHorizontalAlignment = System.Drawing.StringAlignment.Far;
            this.columnItems.CellVerticalAlignment = System.Drawing.StringAlignment.Near;
            this.columnItems.Clickable = false;
            this.columnItems.HeaderText = "Items";
            this.columnItems.MinimumWidth = 20;
            this.columnItems.Width = 51;
            // 
            // columnSettings
            // 
            this.columnSettings.AllowReorder = false;
            this.columnSettings.AllowWrap = true;
            this.columnSettings.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.columnSettings.CellVerticalAlignment = System.Drawing.StringAlignment.Near;
            this.columnSettings.Clickable = false;
            this.columnSettings.Width = 243;
            // 
            // modifyEmailAccountsLink
            // 
            this.modifyEmailAccountsLink.Location = new System.Drawing.Point(15, 262);
            this.modifyEmailAccountsLink.Name = "modifyEmailAccountsLink";
            this.modifyEmailAccountsLink.Size = new System.Drawing.Size(143, 23);
            this.modifyEmailAccountsLink.TabIndex = 2;
            this.modifyEmailAccountsLink.Text = "Modify...";
            this.modifyEmailAccountsLink.UseVisualStyleBackColor = true;
            this.modifyEmailAccountsLink.Visible = false;
            this.modifyEmailAccountsLink.Click += new System.EventHandler(this.ModifyEmailAccountsClick);
            // 
            // hiddenPages
            // 
            this.hiddenPages.Controls.Add(this.hiddenPage);
            this.hiddenPages.Location = new System.Drawing.Point(67, 400);
            this.hiddenPages.Name = "hiddenPages";
            this.hiddenPages.SelectedIndex = 0;
            this.hiddenPages.Size = new System.Drawing.Size(298, 69);
            this.hiddenPages.TabIndex = 1;
            this.hiddenPages.Text = "wizardPage1";
            this.hiddenPages.Visible = false;
            // 
            // hiddenPage
            // 
            this.hiddenPage.Location = new System.Drawing.Point(153, 0);
            this.hiddenPage.Name = "hiddenPage";
            this.hiddenPage.Padding = new System.Windows.Forms.Padding(3);
            this.hiddenPage.Size = new System.Drawing.Size(145, 69);
            this.hiddenPage.TabIndex = 1;
            this.hiddenPage.Text = "EmailModifyWizardPage";
            // 
            // TemplateEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl);
            this.Controls.Add(this.hiddenPages);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TemplateEditor";
            this.Size = new System.Drawing.Size(631, 654);
            this.folderDropDownMenu.ResumeLayout(false);
            this.wizardControl.ResumeLayout(false);
            this.inputWizardPage.ResumeLayout(false);
            this.inputWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboType)).EndInit();
            this.pageLayoutPage.ResumeLayout(false);
            this.labelLayoutPage.ResumeLayout(false);
            this.printerConfigurationPage.ResumeLayout(false);
            this.groupPrinter.ResumeLayout(false);
            this.groupPrinting.ResumeLayout(false);
            this.storeLayoutPage.ResumeLayout(false);
            this.groupSave.ResumeLayout(false);
            this.groupSave.PerformLayout();
            this.groupOptions.ResumeLayout(false);
            this.groupOptions.PerformLayout();
            this.emailSettingsWizardPage.ResumeLayout(false);
            this.emailSettingsWizardPage.PerformLayout();
            this.hiddenPages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
