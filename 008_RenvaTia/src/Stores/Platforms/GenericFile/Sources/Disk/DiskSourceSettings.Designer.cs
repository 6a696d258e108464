namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Disk
{
    partial class DiskSourceSettings
    {
        /// <summary>
        /// Designer Variable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiskSourceSettings));
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.errorHelpTip = new RenvaTia.UI.Controls.HelpLink2();
            this.successHelpTip = new RenvaTia.UI.Controls.HelpLink2();
            this.folderName = new RenvaTia.UI.Controls.WordWrapTextBox();
            this.ignorePatternName = new System.Windows.Forms.TextBox();
            this.filterPattern = new System.Windows.Forms.CheckBox();
            this.ignorePattern = new System.Windows.Forms.CheckBox();
            this.browseFolder = new System.Windows.Forms.Button();
            this.optionImage = new System.Windows.Forms.PictureBox();
            this.filterPatternName = new System.Windows.Forms.TextBox();
            this.sourceConfigurationControl = new RenvaTia.Stores.Platforms.GenericFile.Sources.ActionOptionsPanel();
            ((System.ComponentModel.ISupportInitialize)(this.optionImage)).BeginInit();
            this.SuspendLayout();
            // 
            // errorHelpTip
            // 
            this.errorHelpTip.HelpText = resources.GetString("errorHelpTip.HelpText");
            this.errorHelpTip.Location = new System.Drawing.Point(475, 68);
            this.errorHelpTip.Name = "errorHelpTip";
            this.errorHelpTip.Size = new System.Drawing.Size(12, 12);
            this.errorHelpTip.TabIndex = 97;
            this.errorHelpTip.Title = "Help";
            // 
            // successHelpTip
            // 
            this.successHelpTip.HelpText = resources.GetString("successHelpTip.HelpText");
            this.successHelpTip.Location = new System.Drawing.Point(475, 42);
            this.successHelpTip.Name = "successHelpTip";
            this.successHelpTip.Size = new System.Drawing.Size(12, 12);
            this.successHelpTip.TabIndex = 96;
            this.successHelpTip.Title = "Help";
            // 
            // folderName
            // 
            this.folderName.Location = new System.Drawing.Point(61, 6);
            this.folderName.Name = "folderName";
            this.folderName.ReadOnly = true;
            this.folderName.Size = new System.Drawing.Size(295, 21);
            this.folderName.TabIndex = 86;
            // 
            // ignorePatternName
            // 
            this.ignorePatternName.Enabled = false;
            this.ignorePatternName.Location = new System.Drawing.Point(323, 64);
            this.ignorePatternName.Name = "ignorePatternName";
            this.ignorePatternName.Size = new System.Drawing.Size(146, 21);
            this.ignorePatternName.TabIndex = 91;
            // 
            // filterPattern
            // 
            this.filterPattern.AutoSize = true;
            this.filterPattern.Location = new System.Drawing.Point(65, 39);
            this.filterPattern.Name = "filterPattern";
            this.filterPattern.Size = new System.Drawing.Size(250, 17);
            this.filterPattern.TabIndex = 88;
            this.filterPattern.Text = "Only import files matching this pattern:";
            this.filterPattern.UseVisualStyleBackColor = true;
            this.filterPattern.CheckedChanged += this.OnFilterCheckedChanged;
            // 
            // ignorePattern
            // 
            this.ignorePattern.AutoSize = true;
            this.ignorePattern.Location = new System.Drawing.Point(65, 66);
            this.ignorePattern.Name = "ignorePattern";
            this.ignorePattern.Size = new System.Drawing.Size(214, 17);
            this.ignorePattern.TabIndex = 90;
            this.ignorePattern.Text = "Skip files matching this pattern:";
            this.ignorePattern.UseVisualStyleBackColor = true;
            this.ignorePattern.CheckedChanged += this.OnSkipPatternCheckedChanged;
            // 
            // browseFolder
            // 
            this.browseFolder.Location = new System.Drawing.Point(362, 4);
            this.browseFolder.Name = "browseFolder";
            this.browseFolder.Size = new System.Drawing.Size(75, 23);
            this.browseFolder.TabIndex = 87;
            this.browseFolder.Text = "Browse...";
            this.browseFolder.UseVisualStyleBackColor = true;
            this.browseFolder.Click += this.OnBrowseFolder;
            // 
            // optionImage
            // 
            this.optionImage.Image = RenvaTia.Properties.Resources.folder_document;
            this.optionImage.Location = new System.Drawing.Point(23, 4);
            this.optionImage.Name = "optionImage";
            this.optionImage.Size = new System.Drawing.Size(32, 32);
            this.optionImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.optionImage.TabIndex = 85;
            this.optionImage.TabStop = false;
            // 
            // filterPatternName
            // 
            this.filterPatternName.Enabled = false;
            this.filterPatternName.Location = new System.Drawing.Point(323, 37);
            this.filterPatternName.Name = "filterPatternName";
            this.filterPatternName.Size = new System.Drawing.Size(146, 21);
            this.filterPatternName.TabIndex = 89;
            // 
            // sourceConfigurationControl
            // 
            this.sourceConfigurationControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourceConfigurationControl.Location = new System.Drawing.Point(18, 87);
            this.sourceConfigurationControl.Name = "sourceConfigurationControl";
            this.sourceConfigurationControl.Size = new System.Drawing.Size(490, 162);
            this.sourceConfigurationControl.TabIndex = 98;
            this.sourceConfigurationControl.OnSelectOptionFolder += this.OnSelectSuccessOptionFolder;
            this.sourceConfigurationControl.OnSelectErrorOptionFolder += this.OnSelectErrorOptionFolder;
            this.sourceConfigurationControl.SizeChanged += this.OnSourceLayoutSizeChanged;
            // 
            // DiskSourceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sourceConfigurationControl);
            this.Controls.Add(this.errorHelpTip);
            this.Controls.Add(this.successHelpTip);
            this.Controls.Add(this.folderName);
            this.Controls.Add(this.ignorePatternName);
            this.Controls.Add(this.filterPattern);
            this.Controls.Add(this.ignorePattern);
            this.Controls.Add(this.browseFolder);
            this.Controls.Add(this.optionImage);
            this.Controls.Add(this.filterPatternName);
            this.Name = "DiskSourceControl";
            this.Size = new System.Drawing.Size(511, 259);
            ((System.ComponentModel.ISupportInitialize)(this.optionImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private RenvaTia.UI.Controls.HelpLink2 errorHelpTip;
        private RenvaTia.UI.Controls.HelpLink2 successHelpTip;
        private RenvaTia.UI.Controls.WordWrapTextBox folderName;
        private System.Windows.Forms.TextBox ignorePatternName;
        private System.Windows.Forms.CheckBox filterPattern;
        private System.Windows.Forms.CheckBox ignorePattern;
        private System.Windows.Forms.Button browseFolder;
        private System.Windows.Forms.PictureBox optionImage;
        private System.Windows.Forms.TextBox filterPatternName;
        private ActionOptionsPanel sourceConfigurationControl;
    }
}
