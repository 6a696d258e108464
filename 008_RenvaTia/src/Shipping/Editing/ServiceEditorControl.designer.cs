namespace RenvaTia.Shipping.Editing
{
    partial class ServiceEditorControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.thermalLanguageDropDown = new System.Windows.Forms.ComboBox();
            this.thermalLanguageLabel = new System.Windows.Forms.Label();
            this.helpButton = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.helpButton)).BeginInit();
            this.SuspendLayout();
            // 
            // thermalLanguageDropDown
            // 
            this.thermalLanguageDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.thermalLanguageDropDown.FormattingEnabled = true;
            this.thermalLanguageDropDown.Location = new System.Drawing.Point(125, 0);
            this.thermalLanguageDropDown.Name = "thermalLanguageDropDown";
            this.thermalLanguageDropDown.Size = new System.Drawing.Size(90, 21);
            this.thermalLanguageDropDown.TabIndex = 63;
            // 
            // thermalLanguageLabel
            // 
            this.thermalLanguageLabel.AutoSize = true;
            this.thermalLanguageLabel.Location = new System.Drawing.Point(0, 3);
            this.thermalLanguageLabel.Name = "thermalLanguageLabel";
            this.thermalLanguageLabel.Size = new System.Drawing.Size(126, 13);
            this.thermalLanguageLabel.TabIndex = 62;
            this.thermalLanguageLabel.Text = "Thermal printing:";
            // 
            // helpButton
            // 
            this.helpButton.BackColor = System.Drawing.Color.Transparent;
            this.helpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpButton.Image = global::RenvaTia.Properties.Resources.help2_16;
            this.helpButton.Location = new System.Drawing.Point(221, 3);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(16, 16);
            this.helpButton.TabIndex = 64;
            this.helpButton.TabStop = false;
            this.helpButton.Click += new System.EventHandler(this.OnOpenHelpClick);
            // 
            // ThermalLabelFormatSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.thermalLanguageDropDown);
            this.Controls.Add(this.thermalLanguageLabel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "ThermalLabelFormatSetting";
            this.Size = new System.Drawing.Size(265, 21);
            ((System.ComponentModel.ISupportInitialize)(this.helpButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox thermalLanguageDropDown;
        private System.Windows.Forms.Label thermalLanguageLabel;
        private System.Windows.Forms.PictureBox helpButton;
    }
}
