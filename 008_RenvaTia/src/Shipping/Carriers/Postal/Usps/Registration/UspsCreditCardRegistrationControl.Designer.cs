namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    partial class UspsCreditCardRegistrationControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UspsCreditCardRegistrationControl));
            this.panelExpirationDate = new System.Windows.Forms.Panel();
            this.creditCardNumber = new System.Windows.Forms.TextBox();
            this.creditCardNumberLabel = new System.Windows.Forms.Label();
            this.creditCardOptions = new System.Windows.Forms.ComboBox();
            this.creditCardTypeLabel = new System.Windows.Forms.Label();
            this.expirationYear = new System.Windows.Forms.NumericUpDown();
            this.expirationMonth = new System.Windows.Forms.NumericUpDown();
            this.yearLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            this.billingZip = new System.Windows.Forms.TextBox();
            this.panelExpirationSeparator = new System.Windows.Forms.Label();
            this.zipCode = new System.Windows.Forms.Label();
            this.creditCardNumberWarningLabel = new System.Windows.Forms.Label();
            this.uspsWebsiteUpdatesLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.headerLabel = new System.Windows.Forms.Label();
            this.addressControl = new RenvaTia.Data.Controls.StoreSelector();
            this.panelExpirationDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expirationYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExpirationDate
            // 
            this.panelExpirationDate.Controls.Add(this.creditCardNumber);
            this.panelExpirationDate.Controls.Add(this.creditCardNumberLabel);
            this.panelExpirationDate.Controls.Add(this.creditCardOptions);
            this.panelExpirationDate.Controls.Add(this.creditCardTypeLabel);
            this.panelExpirationDate.Controls.Add(this.expirationYear);
            this.panelExpirationDate.Controls.Add(this.expirationMonth);
            this.panelExpirationDate.Controls.Add(this.yearLabel);
            this.panelExpirationDate.Controls.Add(this.monthLabel);
            this.panelExpirationDate.Controls.Add(this.billingZip);
            this.panelExpirationDate.Controls.Add(this.panelExpirationSeparator);
            this.panelExpirationDate.Controls.Add(this.zipCode);
            this.panelExpirationDate.Location = new System.Drawing.Point(14, 64);
            this.panelExpirationDate.Name = "panelExpirationDate";
            this.panelExpirationDate.Size = new System.Drawing.Size(383, 123);
            this.panelExpirationDate.TabIndex = 5;
            // 
            // creditCardNumber
            // 
            this.creditCardNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.creditCardNumber.Location = new System.Drawing.Point(123, 31);
            this.creditCardNumber.Name = "creditCardNumber";
            this.creditCardNumber.Size = new System.Drawing.Size(148, 21);
            this.creditCardNumber.TabIndex = 4;
            // 
            // creditCardNumberLabel
            // 
            this.creditCardNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.creditCardNumberLabel.Location = new System.Drawing.Point(5, 30);
            this.creditCardNumberLabel.Name = "creditCardNumberLabel";
            this.creditCardNumberLabel.Size = new System.Drawing.Size(114, 21);
            this.creditCardNumberLabel.TabIndex = 3;
            this.creditCardNumberLabel.Text = "Credit Card Number:";
            this.creditCardNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // creditCardOptions
            // 
            this.creditCardOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.creditCardOptions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.creditCardOptions.FormattingEnabled = true;
            this.creditCardOptions.Location = new System.Drawing.Point(123, 4);
            this.creditCardOptions.Name = "creditCardOptions";
            this.creditCardOptions.Size = new System.Drawing.Size(148, 21);
            this.creditCardOptions.TabIndex = 2;
            // 
            // creditCardTypeLabel
            // 
            this.creditCardTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.creditCardTypeLabel.Location = new System.Drawing.Point(28, 5);
            this.creditCardTypeLabel.Name = "creditCardTypeLabel";
            this.creditCardTypeLabel.Size = new System.Drawing.Size(91, 17);
            this.creditCardTypeLabel.TabIndex = 1;
            this.creditCardTypeLabel.Text = "Credit Card Type:";
            this.creditCardTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // expirationYear
            // 
            this.expirationYear.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expirationYear.Location = new System.Drawing.Point(161, 85);
            this.expirationYear.Name = "expirationYear";
            this.expirationYear.Size = new System.Drawing.Size(45, 21);
            this.expirationYear.TabIndex = 9;
            this.expirationYear.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // expirationMonth
            // 
            this.expirationMonth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expirationMonth.Location = new System.Drawing.Point(123, 85);
            this.expirationMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.expirationMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.expirationMonth.Name = "expirationMonth";
            this.expirationMonth.Size = new System.Drawing.Size(32, 21);
            this.expirationMonth.TabIndex = 8;
            this.expirationMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // yearLabel
            // 
            this.yearLabel.AutoSize = true;
            this.yearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.yearLabel.Location = new System.Drawing.Point(163, 108);
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Size = new System.Drawing.Size(29, 13);
            this.yearLabel.TabIndex = 11;
            this.yearLabel.Text = "(YYYY";
            this.yearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // monthLabel
            // 
            this.monthLabel.AutoSize = true;
            this.monthLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.monthLabel.Location = new System.Drawing.Point(120, 108);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(37, 13);
            this.monthLabel.TabIndex = 10;
            this.monthLabel.Text = "(MM /";
            this.monthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // billingZip
            // 
            this.billingZip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.billingZip.Location = new System.Drawing.Point(123, 58);
            this.billingZip.Name = "billingZip";
            this.billingZip.Size = new System.Drawing.Size(148, 21);
            this.billingZip.TabIndex = 6;
            // 
            // panelExpirationSeparator
            // 
            this.panelExpirationSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panelExpirationSeparator.Location = new System.Drawing.Point(28, 85);
            this.panelExpirationSeparator.Name = "panelExpirationSeparator";
            this.panelExpirationSeparator.Size = new System.Drawing.Size(91, 19);
            this.panelExpirationSeparator.TabIndex = 7;
            this.panelExpirationSeparator.Text = "Expiration:";
            this.panelExpirationSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zipCode
            // 
            this.zipCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.zipCode.Location = new System.Drawing.Point(4, 59);
            this.zipCode.Name = "zipCode";
            this.zipCode.Size = new System.Drawing.Size(115, 17);
            this.zipCode.TabIndex = 5;
            this.zipCode.Text = "ZIP Code:";
            this.zipCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // creditCardNumberWarningLabel
            // 
            this.creditCardNumberWarningLabel.AutoSize = true;
            this.creditCardNumberWarningLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.creditCardNumberWarningLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.creditCardNumberWarningLabel.Location = new System.Drawing.Point(21, 395);
            this.creditCardNumberWarningLabel.Name = "creditCardNumberWarningLabel";
            this.creditCardNumberWarningLabel.Size = new System.Drawing.Size(34, 13);
            this.creditCardNumberWarningLabel.TabIndex = 12;
            this.creditCardNumberWarningLabel.Text = "NOTE:";
            // 
            // uspsWebsiteUpdatesLabel
            // 
            this.uspsWebsiteUpdatesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uspsWebsiteUpdatesLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uspsWebsiteUpdatesLabel.Location = new System.Drawing.Point(61, 395);
            this.uspsWebsiteUpdatesLabel.Name = "uspsWebsiteUpdatesLabel";
            this.uspsWebsiteUpdatesLabel.Size = new System.Drawing.Size(380, 71);
            this.uspsWebsiteUpdatesLabel.TabIndex = 0;
            this.uspsWebsiteUpdatesLabel.Text = resources.GetString("uspsWebsiteUpdatesLabel.Text");
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.descriptionLabel.Location = new System.Drawing.Point(3, 23);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(447, 28);
            this.descriptionLabel.TabIndex = 7;
            this.descriptionLabel.Text = "Please enter a residential address and credit card information.";
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.Location = new System.Drawing.Point(3, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(202, 13);
            this.headerLabel.TabIndex = 6;
            this.headerLabel.Text = "Create a free Click-N-Ship account:";
            // 
            // addressControl
            // 
            this.addressControl.Selection = ((RenvaTia.Data.Controls.ValidationFlags)((((RenvaTia.Data.Controls.ValidationFlags.UseCountryNames | RenvaTia.Data.Controls.ValidationFlags.CompanyOrName) 
            | RenvaTia.Data.Controls.ValidationFlags.PhoneFaxEmail) 
            | RenvaTia.Data.Controls.ValidationFlags.Residential)));
            this.addressControl.Location = new System.Drawing.Point(61, 215);
            this.addressControl.Depth = 1;
            this.addressControl.Name = "addressControl";
            this.addressControl.DefaultSelection = ((RenvaTia.Data.Controls.ValidationFlags)((((RenvaTia.Data.Controls.ValidationFlags.UseCountryNames | RenvaTia.Data.Controls.ValidationFlags.CompanyOrName) 
            | RenvaTia.Data.Controls.ValidationFlags.PhoneFaxEmail) 
            | RenvaTia.Data.Controls.ValidationFlags.Residential)));
            this.addressControl.Size = new System.Drawing.Size(346, 165);
            this.addressControl.TabIndex = 46;
            // 
            // UspsCreditCardRegistrationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addressControl);
            this.Controls.Add(this.creditCardNumberWarningLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.uspsWebsiteUpdatesLabel);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.panelExpirationDate);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "UspsCreditCardRegistrationControl";
            this.Size = new System.Drawing.Size(450, 500);
            this.Load += new System.EventHandler(this.OnLoad);
            this.panelExpirationDate.ResumeLayout(false);
            this.panelExpirationDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expirationYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationMonth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelExpirationDate;
        private System.Windows.Forms.Label creditCardTypeLabel;
        private System.Windows.Forms.Label monthLabel;
        private System.Windows.Forms.NumericUpDown expirationMonth;
        private System.Windows.Forms.NumericUpDown expirationYear;
        private System.Windows.Forms.Label yearLabel;
        private System.Windows.Forms.TextBox billingZip;
        private System.Windows.Forms.Label panelExpirationSeparator;
        private System.Windows.Forms.TextBox creditCardNumber;
        private System.Windows.Forms.Label creditCardNumberLabel;
        private System.Windows.Forms.ComboBox creditCardOptions;
        private RenvaTia.Data.Controls.StoreSelector addressControl;
        private System.Windows.Forms.Label zipCode;
        private System.Windows.Forms.Label creditCardNumberWarningLabel;
        private System.Windows.Forms.Label uspsWebsiteUpdatesLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label headerLabel;
    }
}
