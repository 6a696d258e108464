partial class StampsSettingsPage
{
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Summary for InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResources componentResources = new ComponentResources();
        this.accountGroup = new CollapsibleGroup();
        this.accountPanel = new AccountTabPage();
        this.accountHeaderPanel = new System.Windows.Forms.Panel();
        this.helpLink = new HelpLinkLabel();
        this.accountLabel = new System.Windows.Forms.Label();
        this.accountHeaderLabel = new System.Windows.Forms.Label();
        this.accountComboBox = new AccountComboBox();
        this.memoLabel = new System.Windows.Forms.Label();
        this.hidePostageCheckBox = new System.Windows.Forms.CheckBox();
        this.fullAddressLabel = new System.Windows.Forms.Label();
        this.requireFullAddressCheckBox = new System.Windows.Forms.CheckBox();
        this.memoTextBox = new MemoTextBox();
        this.memoCaptionLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.handlingHeader)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.handlingHeader.MasterPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.originHeader)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.originHeader.MasterPanel)).BeginInit();
        this.originHeader.MasterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.customsHeader)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.customsHeader.MasterPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.optionsHeader)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.optionsHeader.MasterPanel)).BeginInit();
        this.optionsHeader.MasterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.accountGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountGroup.MasterPanel)).BeginInit();
        this.accountGroup.MasterPanel.SuspendLayout();
        this.accountHeaderPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // requestedLabel
        // 
        this.requestedLabel.Location = new System.Drawing.Point(14, 301);
        this.requestedLabel.Size = new System.Drawing.Size(376, 50);
        // 
        // handlingHeader
        // 
        this.handlingHeader.Location = new System.Drawing.Point(3, 550);
        this.handlingHeader.Size = new System.Drawing.Size(378, 24);
        // 
        // originHeader.MasterPanel
        // 
        this.originHeader.MasterPanel.Controls.Add(this.fullAddressLabel);
        this.originHeader.MasterPanel.Controls.Add(this.requireFullAddressCheckBox);
        // 
        // originHeader
        // 
        this.originHeader.ExpandedHeight = 459;
        this.originHeader.Location = new System.Drawing.Point(3, 34);
        this.originHeader.Size = new System.Drawing.Size(378, 24);
        this.originHeader.TabIndex = 1;
        // 
        // originPanel
        // 
        this.originPanel.Size = new System.Drawing.Size(371, 330);
        // 
        // labelProcessingWarning
        // 
        this.labelProcessingWarning.Location = new System.Drawing.Point(10, 380);
        // 
        // letterLabel
        // 
        this.letterLabel.Location = new System.Drawing.Point(23, 403);
        // 
        // letterPanel
        // 
        this.letterPanel.Location = new System.Drawing.Point(79, 400);
        // 
        // customsHeader
        // 
        this.customsHeader.Location = new System.Drawing.Point(3, 579);
        this.customsHeader.Size = new System.Drawing.Size(378, 24);
        // 
        // globalOptionsHeader
        // 
        this.globalOptionsHeader.Size = new System.Drawing.Size(378, 24);
        // 
        // optionsHeader.MasterPanel
        // 
        this.optionsHeader.MasterPanel.Controls.Add(this.memoLabel);
        this.optionsHeader.MasterPanel.Controls.Add(this.hidePostageCheckBox);
        this.optionsHeader.MasterPanel.Controls.Add(this.memoTextBox);
        this.optionsHeader.MasterPanel.Controls.Add(this.memoCaptionLabel);
        // 
        // optionsHeader
        // 
        this.optionsHeader.Location = new System.Drawing.Point(3, 161);
        this.optionsHeader.Size = new System.Drawing.Size(378, 384);
        // 
        // accountGroup
        // 
        this.accountGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.accountGroup.CanCollapse = true;
        // 
        // accountGroup.MasterPanel
        // 
        this.accountGroup.MasterPanel.Controls.Add(this.accountPanel);
        this.accountGroup.MasterPanel.Controls.Add(this.accountHeaderPanel);
        this.accountGroup.ExpandedHeight = 541;
        this.accountGroup.ExtraText = LookupTable.Get("");
        this.accountGroup.Location = new System.Drawing.Point(3, 5);
        this.accountGroup.Name = LookupTable.Get("ᓜᓎᓌᓝᓒᓘᓗᒯᓛᓘᓖ");
        this.accountGroup.SectionName = LookupTable.Get("ᒯᓛᓘᓖ");
        this.accountGroup.SettingsKey = LookupTable.Get("ᒟᒜᒙᒟᓋᒝᒠᓌᒖᒡᒙᒛᒢᒖᒝᒝᓋᓌᒖᒡᓋᒢᒠᒖᒢᓋᒢᓎᓋᒙᒙᒚᓊᒟᒚᓊ");
        this.accountGroup.Size = new System.Drawing.Size(378, 24);
        this.accountGroup.TabIndex = 0;
        // 
        // accountPanel
        // 
        this.accountPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.accountPanel.BackColor = System.Drawing.Color.Transparent;
        this.accountPanel.Font = new System.Drawing.Font(LookupTable.Get("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accountPanel.Location = new System.Drawing.Point(0, 51);
        this.accountPanel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
        this.accountPanel.Name = LookupTable.Get("ᓘᓛᓒᓐᓒᓗᒬᓘᓗᓝᓛᓘᓕ");
        this.accountPanel.Size = new System.Drawing.Size(371, 465);
        this.accountPanel.TabIndex = 1;
        this.accountPanel.AccountChanged += new System.EventHandler(this.OnAccountChanged);
        // 
        // accountHeaderPanel
        // 
        this.accountHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.accountHeaderPanel.BackColor = System.Drawing.Color.Transparent;
        this.accountHeaderPanel.Controls.Add(this.helpLink);
        this.accountHeaderPanel.Controls.Add(this.accountLabel);
        this.accountHeaderPanel.Controls.Add(this.accountHeaderLabel);
        this.accountHeaderPanel.Controls.Add(this.accountComboBox);
        this.accountHeaderPanel.Location = new System.Drawing.Point(0, 0);
        this.accountHeaderPanel.Name = LookupTable.Get("ᓙᓊᓗᓎᓕᒽᓘᓙ");
        this.accountHeaderPanel.Size = new System.Drawing.Size(371, 50);
        this.accountHeaderPanel.TabIndex = 5;
        // 
        // helpLink
        // 
        this.helpLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.helpLink.AutoSize = true;
        this.helpLink.Cursor = System.Windows.Forms.Cursors.Hand;
        this.helpLink.Font = new System.Drawing.Font(LookupTable.Get("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.helpLink.ForeColor = System.Drawing.Color.Blue;
        this.helpLink.Location = new System.Drawing.Point(300, 28);
        this.helpLink.Name = LookupTable.Get("ᓕᓒᓗᓔᒶᓊᓗᓊᓐᓎᒼᓝᓊᓖᓙᓜᒪᓌᓌᓘᓞᓗᓝᓜ");
        this.helpLink.Size = new System.Drawing.Size(57, 13);
        this.helpLink.TabIndex = 5;
        this.helpLink.Text = LookupTable.Get("ᒶᓊᓗᓊᓐᓎᒗᒗᒗ");
        this.helpLink.Click += new System.EventHandler(this.OnManageShippingAccounts);
        // 
        // accountLabel
        // 
        this.accountLabel.AutoSize = true;
        this.accountLabel.Location = new System.Drawing.Point(24, 29);
        this.accountLabel.Name = LookupTable.Get("ᓕᓊᓋᓎᓕᒛ");
        this.accountLabel.Size = new System.Drawing.Size(50, 13);
        this.accountLabel.TabIndex = 4;
        this.accountLabel.Text = LookupTable.Get("ᒪᓌᓌᓘᓞᓗᓝᒣ");
        // 
        // accountHeaderLabel
        // 
        this.accountHeaderLabel.AutoSize = true;
        this.accountHeaderLabel.BackColor = System.Drawing.Color.Transparent;
        this.accountHeaderLabel.Font = new System.Drawing.Font(LookupTable.Get("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accountHeaderLabel.Location = new System.Drawing.Point(3, 7);
        this.accountHeaderLabel.Name = LookupTable.Get("ᓕᓊᓋᓎᓕᒚ");
        this.accountHeaderLabel.Size = new System.Drawing.Size(77, 13);
        this.accountHeaderLabel.TabIndex = 2;
        this.accountHeaderLabel.Text = LookupTable.Get("ᒼᓝᓊᓖᓙᓜᒗᓌᓘᓖ");
        // 
        // accountComboBox
        // 
        this.accountComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.accountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.accountComboBox.FormattingEnabled = true;
        this.accountComboBox.Location = new System.Drawing.Point(79, 25);
        this.accountComboBox.Name = LookupTable.Get("ᓜᓝᓊᓖᓙᓜᒪᓌᓌᓘᓞᓗᓝ");
        this.accountComboBox.PromptText = LookupTable.Get("ᒑᒶᓞᓕᓝᓒᓙᓕᓎᒉᒿᓊᓕᓞᓎᓜᒒ");
        this.accountComboBox.Size = new System.Drawing.Size(215, 21);
        this.accountComboBox.TabIndex = 3;
        this.accountComboBox.SelectedValueChanged += new System.EventHandler(this.OnAccountChanged);
        // 
        // memoLabel
        // 
        this.memoLabel.AutoSize = true;
        this.memoLabel.BackColor = System.Drawing.Color.Transparent;
        this.memoLabel.Location = new System.Drawing.Point(33, 278);
        this.memoLabel.Name = LookupTable.Get("ᓑᓒᓍᓎᒹᓘᓜᓝᓊᓕᒵᓊᓋᓎᓕ");
        this.memoLabel.Size = new System.Drawing.Size(45, 13);
        this.memoLabel.TabIndex = 55;
        this.memoLabel.Text = LookupTable.Get("ᒼᓝᓎᓊᓕᓝᓑᒣ");
        // 
        // hidePostageCheckBox
        // 
        this.hidePostageCheckBox.AutoSize = true;
        this.hidePostageCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.hidePostageCheckBox.Location = new System.Drawing.Point(83, 277);
        this.hidePostageCheckBox.Name = LookupTable.Get("ᓑᓒᓍᓎᒹᓘᓜᓝᓊᓐᓎ");
        this.hidePostageCheckBox.Size = new System.Drawing.Size(89, 17);
        this.hidePostageCheckBox.TabIndex = 56;
        this.hidePostageCheckBox.Text = LookupTable.Get("ᒱᓒᓍᓎᒉᒹᓘᓜᓝᓊᓐᓎ");
        this.hidePostageCheckBox.UseVisualStyleBackColor = false;
        // 
        // fullAddressLabel
        // 
        this.fullAddressLabel.AutoSize = true;
        this.fullAddressLabel.BackColor = System.Drawing.Color.Transparent;
        this.fullAddressLabel.Font = new System.Drawing.Font(LookupTable.Get("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fullAddressLabel.Location = new System.Drawing.Point(7, 336);
        this.fullAddressLabel.Name = LookupTable.Get("ᓕᓊᓋᓎᓕᒼᓝᓊᓖᓙᓜᒿᓊᓕᓒᓍᓊᓝᓒᓘᓗ");
        this.fullAddressLabel.Size = new System.Drawing.Size(136, 13);
        this.fullAddressLabel.TabIndex = 72;
        this.fullAddressLabel.Text = LookupTable.Get("ᒼᓝᓊᓖᓙᓜᒗᓌᓘᓖᒉᒿᓊᓕᓒᓍᓊᓝᓒᓘᓗ");
        // 
        // requireFullAddressCheckBox
        // 
        this.requireFullAddressCheckBox.AutoSize = true;
        this.requireFullAddressCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.requireFullAddressCheckBox.Location = new System.Drawing.Point(79, 355);
        this.requireFullAddressCheckBox.Name = LookupTable.Get("ᓛᓎᓚᓞᓒᓛᓎᒯᓞᓕᓕᒪᓍᓍᓛᓎᓜᓜᒿᓊᓕᓒᓍᓊᓝᓒᓘᓗ");
        this.requireFullAddressCheckBox.Size = new System.Drawing.Size(170, 17);
        this.requireFullAddressCheckBox.TabIndex = 73;
        this.requireFullAddressCheckBox.Text = LookupTable.Get("ᒻᓎᓚᓞᓒᓛᓎᒉᓏᓞᓕᓕᒉᓊᓍᓍᓛᓎᓜᓜᒉᓟᓊᓕᓒᓍᓊᓝᓒᓘᓗ");
        this.requireFullAddressCheckBox.UseVisualStyleBackColor = false;
        // 
        // memoTextBox
        // 
        this.memoTextBox.Location = new System.Drawing.Point(90, 241);
        this.memoTextBox.MaxLength = 32767;
        this.memoTextBox.Name = LookupTable.Get("ᓖᓎᓖᓘ");
        this.memoTextBox.Size = new System.Drawing.Size(210, 21);
        this.memoTextBox.TabIndex = 73;
        this.memoTextBox.TokenSource = componentResources;
        // 
        // memoCaptionLabel
        // 
        this.memoCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.memoCaptionLabel.Location = new System.Drawing.Point(41, 241);
        this.memoCaptionLabel.Name = LookupTable.Get("ᓕᓊᓋᓎᓕᒶᓎᓖᓘ");
        this.memoCaptionLabel.Size = new System.Drawing.Size(39, 21);
        this.memoCaptionLabel.TabIndex = 74;
        this.memoCaptionLabel.Text = LookupTable.Get("ᒶᓎᓖᓘᒣ");
        this.memoCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // StampsSettingsPage
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.Controls.Add(this.accountGroup);
        this.Name = LookupTable.Get("ᒼᓝᓊᓖᓙᓜᒼᓎᓛᓟᓒᓌᓎᒬᓘᓗᓝᓛᓘᓕ");
        this.Size = new System.Drawing.Size(384, 633);
        this.Controls.SetChildIndex(this.customsHeader, 0);
        this.Controls.SetChildIndex(this.handlingHeader, 0);
        this.Controls.SetChildIndex(this.optionsHeader, 0);
        this.Controls.SetChildIndex(this.originHeader, 0);
        this.Controls.SetChildIndex(this.accountGroup, 0);
        ((System.ComponentModel.ISupportInitialize)(this.handlingHeader.MasterPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.handlingHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.originHeader.MasterPanel)).EndInit();
        this.originHeader.MasterPanel.ResumeLayout(false);
        this.originHeader.MasterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.originHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.customsHeader.MasterPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.customsHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.globalOptionsHeader.MasterPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.globalOptionsHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.optionsHeader.MasterPanel)).EndInit();
        this.optionsHeader.MasterPanel.ResumeLayout(false);
        this.optionsHeader.MasterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.optionsHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountGroup.MasterPanel)).EndInit();
        this.accountGroup.MasterPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.accountGroup)).EndInit();
        this.accountHeaderPanel.ResumeLayout(false);
        this.accountHeaderPanel.PerformLayout();
        this.ResumeLayout(false);
    }
    private CollapsibleGroup accountGroup;
    private AccountTabPage accountPanel;
    private System.Windows.Forms.Panel accountHeaderPanel;
    private HelpLinkLabel helpLink;
    private System.Windows.Forms.Label accountLabel;
    private System.Windows.Forms.Label accountHeaderLabel;
    private AccountComboBox accountComboBox;
    private System.Windows.Forms.Label memoLabel;
    private System.Windows.Forms.CheckBox hidePostageCheckBox;
    private System.Windows.Forms.Label fullAddressLabel;
    private System.Windows.Forms.CheckBox requireFullAddressCheckBox;
    private MemoTextBox memoTextBox;
    private System.Windows.Forms.Label memoCaptionLabel;



}
