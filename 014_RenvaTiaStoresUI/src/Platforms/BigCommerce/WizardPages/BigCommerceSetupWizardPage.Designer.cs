namespace RenvaTia.Stores.UI.Platforms.BigCommerce.WizardPages
{
    partial class BigCommerceSetupWizardPage
    {
        /// <summary>
        /// Required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BigCommerceAccountPanel accountSettingsControl;
        private BigCommerceStorePanel storeSettingsControl;

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.accountSettingsControl = new BigCommerceAccountPanel();
            this.storeSettingsControl = new BigCommerceStorePanel();
            this.SuspendLayout();

            // accountSettingsControl
            this.accountSettingsControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountSettingsControl.Location = new System.Drawing.Point(8, 0);
            this.accountSettingsControl.Name = "accountSettingsControl";
            this.accountSettingsControl.Size = new System.Drawing.Size(508, 60);
            this.accountSettingsControl.TabIndex = 2;

            // storeSettingsControl
            this.storeSettingsControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storeSettingsControl.Location = new System.Drawing.Point(8, 65);
            this.storeSettingsControl.Name = "storeSettingsControl";
            this.storeSettingsControl.Size = new System.Drawing.Size(508, 150);
            this.storeSettingsControl.TabIndex = 3;

            // BigCommerceSetupWizardPage
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accountSettingsControl);
            this.Controls.Add(this.storeSettingsControl);
            this.Name = "BigCommerceSetupWizardPage";
            this.Size = new System.Drawing.Size(544, 424);
            this.Title = "Store Settings";
            this.StepNext += OnStepNext;
            this.SteppingInto += OnSteppingNext;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
