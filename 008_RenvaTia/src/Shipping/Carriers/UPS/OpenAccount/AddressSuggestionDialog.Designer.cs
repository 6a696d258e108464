namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    partial class AddressSuggestionDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.lblCityStatePostal = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblAddressFromUPS = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // btnOk
            //
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(268, 141);
            this.btnOk.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h9RBMWuSR6rmTU1s9NGRz8JUvFfrp4m70I2pnJC9M7/FqODmyB0n", 14);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("hwfO8zkNq4gPXnIQeP9ymA==", 14);
            this.btnOk.UseVisualStyleBackColor = true;
            //
            // lblMessage
            //
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h9ZO4fNX4TNcyPahWIztWIAH+2eWnBqj49f9fDWSl8UKFRWzuKzW", 14);
            this.lblMessage.Size = new System.Drawing.Size(331, 23);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("FSVfR6dlHpHcm68JZbMWcK18h57GG0BBDTP7NY0Gnr/hKD4++2B7nbg+Zpp/VSfs0YBsXxIKQpXXDOUQvrLtE22GuDjvHEzq2oknHTGJG30=", 14);
            //
            // lblAddress1
            //
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(28, 32);
            this.lblAddress1.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h9JfH5IfrEf+xlT8qVgv2K0eDhrBKxY=", 14);
            this.lblAddress1.Size = new System.Drawing.Size(70, 13);
            this.lblAddress1.TabIndex = 2;
            this.lblAddress1.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("XatZl2DvsFMLLI59obIx5y35O1pzteKP/JARXIuWwW8=", 14);
            //
            // lblCityStatePostal
            //
            this.lblCityStatePostal.AutoSize = true;
            this.lblCityStatePostal.Location = new System.Drawing.Point(28, 55);
            this.lblCityStatePostal.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h9JfH5IfrEf+xlT8qVgv2K0eDhrBKxY=", 14);
            this.lblCityStatePostal.Size = new System.Drawing.Size(70, 13);
            this.lblCityStatePostal.TabIndex = 3;
            this.lblCityStatePostal.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("XatZl2DvsFMLLI59obIx5y35O1pzteKP/JARXIuWwW8=", 14);
            //
            // lblCountry
            //
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(28, 77);
            this.lblCountry.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h9JfH5IfrEf+xlT8qVgv2K0eDhrBKxY=", 14);
            this.lblCountry.Size = new System.Drawing.Size(44, 13);
            this.lblCountry.TabIndex = 4;
            this.lblCountry.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("XatZl2DvsFMLLI59obIx5y35O1pzteKP/JARXIuWwW8=", 14);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(187, 141);
            this.btnCancel.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h9RBMWuSR6rmTU1s9NGRzTN3IFJuz2CJzYpwC1zm+JboApSj+H0B", 14);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("lPN6JHNsyCaok5F9EWOS6w==", 14);
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // lblAddressFromUPS
            //
            this.lblAddressFromUPS.Location = new System.Drawing.Point(12, 102);
            this.lblAddressFromUPS.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h9fZO999WgYFNgW+nP6HEpFNRwJOmvuw0yC3vgYvYtxL9UrsYh44", 14);
            this.lblAddressFromUPS.Size = new System.Drawing.Size(331, 33);
            this.lblAddressFromUPS.TabIndex = 6;
            this.lblAddressFromUPS.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("hwfO8zkNq4gPXnIQeP9ymH9pbQ3EbAF7tHQSiL1YZQY6hM7ZisNmuHYgmkCZpwyGv/glVcn3TF4LsLLdI0K/lQ==", 14);
            //
            // AddressSuggestionDialog
            //
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(355, 176);
            this.Controls.Add(this.lblAddressFromUPS);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.lblCityStatePostal);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font(global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("sZ3nN213EWPJOBwJlSrdDQ==", 14), 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h9NBoadVdw72pvkFyrFRI6FKFxL+8z0YjpQ3fEHgBPDInCIUZbmD", 14);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("tcQzjWsouTg2coG/RwJorA==", 14);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.Label lblCityStatePostal;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblAddressFromUPS;
    }
}
