namespace RenvaTia.ApplicationCore.Settings
{
    partial class LoggingSettingsPanel
    {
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
            this.headerLabel = new RenvaTia.UI.Controls.SectionHeader();
            this.htmlMessageLabel = new RenvaTia.UI.Controls.SectionHeader();
            this.dataSizeTitleLabel = new System.Windows.Forms.Label();
            this.dataSizeLabel = new System.Windows.Forms.Label();
            this.enableLoggingCheckBox = new System.Windows.Forms.CheckBox();
            this.verboseCheckBox = new System.Windows.Forms.CheckBox();
            this.enableFileLoggingLink = new System.Windows.Forms.LinkLabel();
            this.viewLogFileLink = new System.Windows.Forms.LinkLabel();
            this.openLogDirectoryLink = new System.Windows.Forms.LinkLabel();
            this.zipLogFilesLink = new System.Windows.Forms.LinkLabel();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.archivePanel = new System.Windows.Forms.Panel();
            this.archiveDaysCombo = new System.Windows.Forms.ComboBox();
            this.archiveDaysLabel = new System.Windows.Forms.Label();
            this.optionPanel = new System.Windows.Forms.Panel();
            this.excludedColumnsCheckBox = new System.Windows.Forms.CheckBox();
            this.sizePanel = new System.Windows.Forms.Panel();
            this.buttonPanel.SuspendLayout();
            this.archivePanel.SuspendLayout();
            this.optionPanel.SuspendLayout();
            this.sizePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerLabel
            // 
            this.headerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerLabel.Location = new System.Drawing.Point(10, 9);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(366, 22);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "Below are options to help troubleshoot issues with RenvaTia.";
            // 
            // htmlMessageLabel
            // 
            this.htmlMessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htmlMessageLabel.Location = new System.Drawing.Point(10, 10);
            this.htmlMessageLabel.Name = "htmlMessageLabel";
            this.htmlMessageLabel.Size = new System.Drawing.Size(366, 22);
            this.htmlMessageLabel.TabIndex = 4;
            this.htmlMessageLabel.Text = "HTML log messages were enabled and are now being sent to Selteza.";
            // 
            // dataSizeTitleLabel
            // 
            this.dataSizeTitleLabel.AutoSize = true;
            this.dataSizeTitleLabel.Location = new System.Drawing.Point(30, 44);
            this.dataSizeTitleLabel.Name = "dataSizeTitleLabel";
            this.dataSizeTitleLabel.Size = new System.Drawing.Size(159, 13);
            this.dataSizeTitleLabel.TabIndex = 7;
            this.dataSizeTitleLabel.Text = "Size of log and data folder:";
            // 
            // dataSizeLabel
            // 
            this.dataSizeLabel.AutoSize = true;
            this.dataSizeLabel.Location = new System.Drawing.Point(188, 44);
            this.dataSizeLabel.Name = "dataSizeLabel";
            this.dataSizeLabel.Size = new System.Drawing.Size(30, 13);
            this.dataSizeLabel.TabIndex = 8;
            this.dataSizeLabel.Text = "0 KB";
            // 
            // enableLoggingCheckBox
            // 
            this.enableLoggingCheckBox.AutoSize = true;
            this.enableLoggingCheckBox.Location = new System.Drawing.Point(3, 6);
            this.enableLoggingCheckBox.Name = "enableLoggingCheckBox";
            this.enableLoggingCheckBox.Size = new System.Drawing.Size(150, 17);
            this.enableLoggingCheckBox.TabIndex = 1;
            this.enableLoggingCheckBox.Text = "Enable debug logging";
            this.enableLoggingCheckBox.UseVisualStyleBackColor = true;
            // 
            // verboseCheckBox
            // 
            this.verboseCheckBox.AutoSize = true;
            this.verboseCheckBox.Location = new System.Drawing.Point(3, 27);
            this.verboseCheckBox.Name = "verboseCheckBox";
            this.verboseCheckBox.Size = new System.Drawing.Size(177, 17);
            this.verboseCheckBox.TabIndex = 2;
            this.verboseCheckBox.Text = "Log detailed HTML order information";
            this.verboseCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableFileLoggingLink
            // 
            this.enableFileLoggingLink.AutoSize = true;
            this.enableFileLoggingLink.Location = new System.Drawing.Point(180, 28);
            this.enableFileLoggingLink.Name = "enableFileLoggingLink";
            this.enableFileLoggingLink.Size = new System.Drawing.Size(125, 13);
            this.enableFileLoggingLink.TabIndex = 11;
            this.enableFileLoggingLink.TabStop = true;
            this.enableFileLoggingLink.Text = "Enable file/event logging";
            this.enableFileLoggingLink.Visible = false;
            this.enableFileLoggingLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnEnableFileLoggingLinkClicked);
            // 
            // viewLogFileLink
            // 
            this.viewLogFileLink.AutoSize = true;
            this.viewLogFileLink.Location = new System.Drawing.Point(30, 67);
            this.viewLogFileLink.Name = "viewLogFileLink";
            this.viewLogFileLink.Size = new System.Drawing.Size(69, 13);
            this.viewLogFileLink.TabIndex = 6;
            this.viewLogFileLink.TabStop = true;
            this.viewLogFileLink.Text = "View log file";
            this.viewLogFileLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnViewLog);
            // 
            // openLogDirectoryLink
            // 
            this.openLogDirectoryLink.AutoSize = true;
            this.openLogDirectoryLink.Location = new System.Drawing.Point(100, 67);
            this.openLogDirectoryLink.Name = "openLogDirectoryLink";
            this.openLogDirectoryLink.Size = new System.Drawing.Size(43, 13);
            this.openLogDirectoryLink.TabIndex = 12;
            this.openLogDirectoryLink.TabStop = true;
            this.openLogDirectoryLink.Text = "Browse";
            this.openLogDirectoryLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnOpenLogDirectory);
            // 
            // zipLogFilesLink
            // 
            this.zipLogFilesLink.AutoSize = true;
            this.zipLogFilesLink.Location = new System.Drawing.Point(147, 67);
            this.zipLogFilesLink.Name = "zipLogFilesLink";
            this.zipLogFilesLink.Size = new System.Drawing.Size(80, 13);
            this.zipLogFilesLink.TabIndex = 13;
            this.zipLogFilesLink.TabStop = true;
            this.zipLogFilesLink.Text = "Zip log/data file";
            this.zipLogFilesLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnZipFiles);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.archivePanel);
            this.buttonPanel.Controls.Add(this.optionPanel);
            this.buttonPanel.Controls.Add(this.headerLabel);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(390, 139);
            this.buttonPanel.TabIndex = 14;
            // 
            // archivePanel
            // 
            this.archivePanel.Controls.Add(this.archiveDaysLabel);
            this.archivePanel.Controls.Add(this.archiveDaysCombo);
            this.archivePanel.Location = new System.Drawing.Point(25, 100);
            this.archivePanel.Name = "archivePanel";
            this.archivePanel.Size = new System.Drawing.Size(348, 27);
            this.archivePanel.TabIndex = 16;
            // 
            // archiveDaysCombo
            // 
            this.archiveDaysCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.archiveDaysCombo.FormattingEnabled = true;
            this.archiveDaysCombo.Items.AddRange(new object[] {
            "Never",
            "freq_00",
            "7 days",
            "30 days"});
            this.archiveDaysCombo.Location = new System.Drawing.Point(206, 4);
            this.archiveDaysCombo.Name = "archiveDaysCombo";
            this.archiveDaysCombo.Size = new System.Drawing.Size(133, 21);
            this.archiveDaysCombo.TabIndex = 17;
            // 
            // archiveDaysLabel
            // 
            this.archiveDaysLabel.AutoSize = true;
            this.archiveDaysLabel.Location = new System.Drawing.Point(1, 7);
            this.archiveDaysLabel.Name = "archiveDaysLabel";
            this.archiveDaysLabel.Size = new System.Drawing.Size(199, 13);
            this.archiveDaysLabel.TabIndex = 16;
            this.archiveDaysLabel.Text = "Delete database log data older than";
            // 
            // optionPanel
            // 
            this.optionPanel.Controls.Add(this.excludedColumnsCheckBox);
            this.optionPanel.Controls.Add(this.enableLoggingCheckBox);
            this.optionPanel.Controls.Add(this.verboseCheckBox);
            this.optionPanel.Controls.Add(this.enableFileLoggingLink);
            this.optionPanel.Location = new System.Drawing.Point(25, 32);
            this.optionPanel.Name = "optionPanel";
            this.optionPanel.Size = new System.Drawing.Size(350, 71);
            this.optionPanel.TabIndex = 12;
            // 
            // excludedColumnsCheckBox
            // 
            this.excludedColumnsCheckBox.AutoSize = true;
            this.excludedColumnsCheckBox.Location = new System.Drawing.Point(34, 48);
            this.excludedColumnsCheckBox.Name = "excludedColumnsCheckBox";
            this.excludedColumnsCheckBox.Size = new System.Drawing.Size(109, 17);
            this.excludedColumnsCheckBox.TabIndex = 12;
            this.excludedColumnsCheckBox.Text = "Show excluded ";
            this.excludedColumnsCheckBox.UseVisualStyleBackColor = true;
            // 
            // sizePanel
            // 
            this.sizePanel.Controls.Add(this.htmlMessageLabel);
            this.sizePanel.Controls.Add(this.zipLogFilesLink);
            this.sizePanel.Controls.Add(this.openLogDirectoryLink);
            this.sizePanel.Controls.Add(this.dataSizeLabel);
            this.sizePanel.Controls.Add(this.viewLogFileLink);
            this.sizePanel.Controls.Add(this.dataSizeTitleLabel);
            this.sizePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.sizePanel.Location = new System.Drawing.Point(0, 139);
            this.sizePanel.Name = "sizePanel";
            this.sizePanel.Size = new System.Drawing.Size(390, 99);
            this.sizePanel.TabIndex = 15;
            // 
            // LoggingSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.sizePanel);
            this.Controls.Add(this.buttonPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LoggingSettingsPanel";
            this.Size = new System.Drawing.Size(390, 243);
            this.Load += new System.EventHandler(this.OnLoad);
            this.buttonPanel.ResumeLayout(false);
            this.archivePanel.ResumeLayout(false);
            this.archivePanel.PerformLayout();
            this.optionPanel.ResumeLayout(false);
            this.optionPanel.PerformLayout();
            this.sizePanel.ResumeLayout(false);
            this.sizePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UI.Controls.SectionHeader headerLabel;
        private UI.Controls.SectionHeader htmlMessageLabel;
        private System.Windows.Forms.Label dataSizeTitleLabel;
        private System.Windows.Forms.Label dataSizeLabel;
        private System.Windows.Forms.CheckBox enableLoggingCheckBox;
        private System.Windows.Forms.CheckBox verboseCheckBox;
        private System.Windows.Forms.LinkLabel enableFileLoggingLink;
        private System.Windows.Forms.LinkLabel viewLogFileLink;
        private System.Windows.Forms.LinkLabel openLogDirectoryLink;
        private System.Windows.Forms.LinkLabel zipLogFilesLink;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Panel optionPanel;
        private System.Windows.Forms.Panel archivePanel;
        private System.Windows.Forms.Panel sizePanel;
        private System.Windows.Forms.ComboBox archiveDaysCombo;
        private System.Windows.Forms.Label archiveDaysLabel;
        private System.Windows.Forms.CheckBox excludedColumnsCheckBox;
    }
}
