namespace RenvaTia.Shipping.ShipSense.Settings
{
    partial class CheckedKeysControl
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
            this.paperlessManualCheckBox = new System.Windows.Forms.CheckBox();
            this.pickupCheckBox = new System.Windows.Forms.CheckBox();
            this.postalReturnCheckBox = new System.Windows.Forms.CheckBox();
            this.shippingLabelReturnCheckBox = new System.Windows.Forms.CheckBox();
            this.stealthPostageCheckBox = new System.Windows.Forms.CheckBox();
            this.sendViaGlobalPostCheckBox = new System.Windows.Forms.CheckBox();
            this.saturdayDeliveryCheckBox = new System.Windows.Forms.CheckBox();
            this.amazonShippingTermsCheckBox = new System.Windows.Forms.CheckBox();
            this.electronicReturnCheckBox = new System.Windows.Forms.CheckBox();
            this.otherCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // paperlessManualCheckBox
            //
            this.paperlessManualCheckBox.AutoSize = true;
            this.paperlessManualCheckBox.Location = new System.Drawing.Point(3, 49);
            this.paperlessManualCheckBox.Name = "paperlessManualCheckBox";
            this.paperlessManualCheckBox.Size = new System.Drawing.Size(48, 17);
            this.paperlessManualCheckBox.TabIndex = 0;
            this.paperlessManualCheckBox.Text = "Paperless manual";
            this.paperlessManualCheckBox.UseVisualStyleBackColor = true;
            //
            // pickupCheckBox
            //
            this.pickupCheckBox.AutoSize = true;
            this.pickupCheckBox.Location = new System.Drawing.Point(3, 187);
            this.pickupCheckBox.Name = "pickupCheckBox";
            this.pickupCheckBox.Size = new System.Drawing.Size(47, 17);
            this.pickupCheckBox.TabIndex = 1;
            this.pickupCheckBox.Text = "Pickup";
            this.pickupCheckBox.UseVisualStyleBackColor = true;
            //
            // postalReturnCheckBox
            //
            this.postalReturnCheckBox.AutoSize = true;
            this.postalReturnCheckBox.Location = new System.Drawing.Point(3, 164);
            this.postalReturnCheckBox.Name = "postalReturnCheckBox";
            this.postalReturnCheckBox.Size = new System.Drawing.Size(50, 17);
            this.postalReturnCheckBox.TabIndex = 2;
            this.postalReturnCheckBox.Text = "Postal return";
            this.postalReturnCheckBox.UseVisualStyleBackColor = true;
            //
            // shippingLabelReturnCheckBox
            //
            this.shippingLabelReturnCheckBox.AutoSize = true;
            this.shippingLabelReturnCheckBox.Location = new System.Drawing.Point(3, 141);
            this.shippingLabelReturnCheckBox.Name = "shippingLabelReturnCheckBox";
            this.shippingLabelReturnCheckBox.Size = new System.Drawing.Size(67, 17);
            this.shippingLabelReturnCheckBox.TabIndex = 3;
            this.shippingLabelReturnCheckBox.Text = "Emailable shipping label";
            this.shippingLabelReturnCheckBox.UseVisualStyleBackColor = true;
            //
            // stealthPostageCheckBox
            //
            this.stealthPostageCheckBox.AutoSize = true;
            this.stealthPostageCheckBox.Location = new System.Drawing.Point(3, 95);
            this.stealthPostageCheckBox.Name = "stealthPostageCheckBox";
            this.stealthPostageCheckBox.Size = new System.Drawing.Size(51, 17);
            this.stealthPostageCheckBox.TabIndex = 4;
            this.stealthPostageCheckBox.Text = "Stealth postage";
            this.stealthPostageCheckBox.UseVisualStyleBackColor = true;
            //
            // sendViaGlobalPostCheckBox
            //
            this.sendViaGlobalPostCheckBox.AutoSize = true;
            this.sendViaGlobalPostCheckBox.Location = new System.Drawing.Point(3, 118);
            this.sendViaGlobalPostCheckBox.Name = "sendViaGlobalPostCheckBox";
            this.sendViaGlobalPostCheckBox.Size = new System.Drawing.Size(79, 17);
            this.sendViaGlobalPostCheckBox.TabIndex = 5;
            this.sendViaGlobalPostCheckBox.Text = "Send via GlobalPost";
            this.sendViaGlobalPostCheckBox.UseVisualStyleBackColor = true;
            //
            // saturdayDeliveryCheckBox
            //
            this.saturdayDeliveryCheckBox.AutoSize = true;
            this.saturdayDeliveryCheckBox.Location = new System.Drawing.Point(3, 72);
            this.saturdayDeliveryCheckBox.Name = "saturdayDeliveryCheckBox";
            this.saturdayDeliveryCheckBox.Size = new System.Drawing.Size(48, 17);
            this.saturdayDeliveryCheckBox.TabIndex = 6;
            this.saturdayDeliveryCheckBox.Text = "Saturday delivery";
            this.saturdayDeliveryCheckBox.UseVisualStyleBackColor = true;
            //
            // amazonShippingTermsCheckBox
            //
            this.amazonShippingTermsCheckBox.AutoSize = true;
            this.amazonShippingTermsCheckBox.Location = new System.Drawing.Point(3, 26);
            this.amazonShippingTermsCheckBox.Name = "amazonShippingTermsCheckBox";
            this.amazonShippingTermsCheckBox.Size = new System.Drawing.Size(54, 17);
            this.amazonShippingTermsCheckBox.TabIndex = 7;
            this.amazonShippingTermsCheckBox.Text = "Amazon shipping terms";
            this.amazonShippingTermsCheckBox.UseVisualStyleBackColor = true;
            //
            // electronicReturnCheckBox
            //
            this.electronicReturnCheckBox.AutoSize = true;
            this.electronicReturnCheckBox.Location = new System.Drawing.Point(3, 3);
            this.electronicReturnCheckBox.Name = "electronicReturnCheckBox";
            this.electronicReturnCheckBox.Size = new System.Drawing.Size(51, 17);
            this.electronicReturnCheckBox.TabIndex = 8;
            this.electronicReturnCheckBox.Text = "Electronic return";
            this.electronicReturnCheckBox.UseVisualStyleBackColor = true;
            //
            // otherCheckBox
            //
            this.otherCheckBox.AutoSize = true;
            this.otherCheckBox.Location = new System.Drawing.Point(3, 210);
            this.otherCheckBox.Name = "otherCheckBox";
            this.otherCheckBox.Size = new System.Drawing.Size(56, 17);
            this.otherCheckBox.TabIndex = 9;
            this.otherCheckBox.Text = "Other";
            this.otherCheckBox.UseVisualStyleBackColor = true;
            //
            // CheckedKeysControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.otherCheckBox);
            this.Controls.Add(this.electronicReturnCheckBox);
            this.Controls.Add(this.amazonShippingTermsCheckBox);
            this.Controls.Add(this.saturdayDeliveryCheckBox);
            this.Controls.Add(this.sendViaGlobalPostCheckBox);
            this.Controls.Add(this.stealthPostageCheckBox);
            this.Controls.Add(this.shippingLabelReturnCheckBox);
            this.Controls.Add(this.postalReturnCheckBox);
            this.Controls.Add(this.pickupCheckBox);
            this.Controls.Add(this.paperlessManualCheckBox);
            this.Name = "CheckedKeysControl";
            this.Size = new System.Drawing.Size(187, 235);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox paperlessManualCheckBox;
        private System.Windows.Forms.CheckBox pickupCheckBox;
        private System.Windows.Forms.CheckBox postalReturnCheckBox;
        private System.Windows.Forms.CheckBox shippingLabelReturnCheckBox;
        private System.Windows.Forms.CheckBox stealthPostageCheckBox;
        private System.Windows.Forms.CheckBox sendViaGlobalPostCheckBox;
        private System.Windows.Forms.CheckBox saturdayDeliveryCheckBox;
        private System.Windows.Forms.CheckBox amazonShippingTermsCheckBox;
        private System.Windows.Forms.CheckBox electronicReturnCheckBox;
        private System.Windows.Forms.CheckBox otherCheckBox;
    }
}
