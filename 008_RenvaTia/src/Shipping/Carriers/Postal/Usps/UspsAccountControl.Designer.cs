namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    partial class UspsAccountControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.labelBalanceTitle = new System.Windows.Forms.Label();
            this.labelBalance = new System.Windows.Forms.Label();
            this.labelAccountTitle = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelLinksTitle = new System.Windows.Forms.Label();
            this.linkLabelCustomerSupport = new System.Windows.Forms.Label();
            this.linkLabelCreateAccount = new System.Windows.Forms.Label();
            this.panelDetails = new System.Windows.Forms.Panel();
            this.labelContractTitle = new System.Windows.Forms.Label();
            this.labelContract = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.labelUsernameTitle = new System.Windows.Forms.Label();
            this.linkLabelPayPalPowered = new System.Windows.Forms.Label();
            this.panelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBalanceTitle
            // 
            this.labelBalanceTitle.AutoSize = true;
            this.labelBalanceTitle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBalanceTitle.Location = new System.Drawing.Point(26, 28);
            this.labelBalanceTitle.Name = "labelBalanceTitle";
            this.labelBalanceTitle.Size = new System.Drawing.Size(48, 13);
            this.labelBalanceTitle.TabIndex = 0;
            this.labelBalanceTitle.Text = "";
            // 
            // labelBalance
            // 
            this.labelBalance.AutoSize = true;
            this.labelBalance.Location = new System.Drawing.Point(78, 28);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.Size = new System.Drawing.Size(47, 13);
            this.labelBalance.TabIndex = 1;
            this.labelBalance.Text = "";
            // 
            // labelAccountTitle
            // 
            this.labelAccountTitle.AutoSize = true;
            this.labelAccountTitle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAccountTitle.Location = new System.Drawing.Point(4, 6);
            this.labelAccountTitle.Name = "labelAccountTitle";
            this.labelAccountTitle.Size = new System.Drawing.Size(53, 13);
            this.labelAccountTitle.TabIndex = 0;
            this.labelAccountTitle.Text = "";
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(81, 24);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(53, 13);
            this.labelUsername.TabIndex = 2;
            this.labelUsername.Text = "";
            // 
            // labelLinksTitle
            // 
            this.labelLinksTitle.AutoSize = true;
            this.labelLinksTitle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLinksTitle.Location = new System.Drawing.Point(1, 49);
            this.labelLinksTitle.Name = "labelLinksTitle";
            this.labelLinksTitle.Size = new System.Drawing.Size(126, 13);
            this.labelLinksTitle.TabIndex = 3;
            this.labelLinksTitle.Text = "";
            // 
            // linkLabelCustomerSupport
            // 
            this.linkLabelCustomerSupport.AutoSize = true;
            this.linkLabelCustomerSupport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelCustomerSupport.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCustomerSupport.ForeColor = System.Drawing.Color.Blue;
            this.linkLabelCustomerSupport.Location = new System.Drawing.Point(19, 65);
            this.linkLabelCustomerSupport.Name = "linkLabelCustomerSupport";
            this.linkLabelCustomerSupport.Size = new System.Drawing.Size(88, 13);
            this.linkLabelCustomerSupport.TabIndex = 4;
            this.linkLabelCustomerSupport.Text = "";
            this.linkLabelCustomerSupport.Click += new System.EventHandler(this.OnCustomerSupport);
            // 
            // linkLabelCreateAccount
            // 
            this.linkLabelCreateAccount.AutoSize = true;
            this.linkLabelCreateAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelCreateAccount.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCreateAccount.ForeColor = System.Drawing.Color.Blue;
            this.linkLabelCreateAccount.Location = new System.Drawing.Point(19, 82);
            this.linkLabelCreateAccount.Name = "linkLabelCreateAccount";
            this.linkLabelCreateAccount.Size = new System.Drawing.Size(78, 13);
            this.linkLabelCreateAccount.TabIndex = 5;
            this.linkLabelCreateAccount.Text = "";
            this.linkLabelCreateAccount.Click += new System.EventHandler(this.OnCreateAccount);
            // 
            // panelDetails
            // 
            this.panelDetails.Controls.Add(this.linkLabelPayPalPowered);
            this.panelDetails.Controls.Add(this.labelContractTitle);
            this.panelDetails.Controls.Add(this.labelContract);
            this.panelDetails.Controls.Add(this.buttonAdd);
            this.panelDetails.Controls.Add(this.labelBalanceTitle);
            this.panelDetails.Controls.Add(this.labelBalance);
            this.panelDetails.Controls.Add(this.linkLabelCreateAccount);
            this.panelDetails.Controls.Add(this.labelLinksTitle);
            this.panelDetails.Controls.Add(this.linkLabelCustomerSupport);
            this.panelDetails.Location = new System.Drawing.Point(3, 37);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(273, 123);
            this.panelDetails.TabIndex = 3;
            // 
            // labelContractTitle
            // 
            this.labelContractTitle.AutoSize = true;
            this.labelContractTitle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelContractTitle.Location = new System.Drawing.Point(13, 8);
            this.labelContractTitle.Name = "labelContractTitle";
            this.labelContractTitle.Size = new System.Drawing.Size(61, 13);
            this.labelContractTitle.TabIndex = 6;
            this.labelContractTitle.Text = "";
            // 
            // labelContract
            // 
            this.labelContract.AutoSize = true;
            this.labelContract.Location = new System.Drawing.Point(78, 8);
            this.labelContract.Name = "labelContract";
            this.labelContract.Size = new System.Drawing.Size(50, 13);
            this.labelContract.TabIndex = 7;
            this.labelContract.Text = "";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(131, 23);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(91, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.OnEditClick);
            // 
            // labelUsernameTitle
            // 
            this.labelUsernameTitle.AutoSize = true;
            this.labelUsernameTitle.Location = new System.Drawing.Point(27, 24);
            this.labelUsernameTitle.Name = "labelUsernameTitle";
            this.labelUsernameTitle.Size = new System.Drawing.Size(50, 13);
            this.labelUsernameTitle.TabIndex = 1;
            this.labelUsernameTitle.Text = "";
            // 
            // linkLabelPayPalPowered
            // 
            this.linkLabelPayPalPowered.AutoSize = true;
            this.linkLabelPayPalPowered.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelPayPalPowered.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelPayPalPowered.ForeColor = System.Drawing.Color.Blue;
            this.linkLabelPayPalPowered.Location = new System.Drawing.Point(19, 99);
            this.linkLabelPayPalPowered.Name = "linkLabelPayPalPowered";
            this.linkLabelPayPalPowered.Size = new System.Drawing.Size(88, 13);
            this.linkLabelPayPalPowered.TabIndex = 8;
            this.linkLabelPayPalPowered.Text = "";
            this.linkLabelPayPalPowered.Click += new System.EventHandler(this.OnPayPalPowered);
            // 
            // UspsAccountControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelUsernameTitle);
            this.Controls.Add(this.panelDetails);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.labelAccountTitle);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UspsAccountControl";
            this.Size = new System.Drawing.Size(284, 162);
            this.panelDetails.ResumeLayout(false);
            this.panelDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelBalanceTitle;
        private System.Windows.Forms.Label labelBalance;
        private System.Windows.Forms.Label labelAccountTitle;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.Label labelLinksTitle;
        private System.Windows.Forms.Label linkLabelCustomerSupport;
        private System.Windows.Forms.Label linkLabelCreateAccount;
        private System.Windows.Forms.Panel panelDetails;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label labelUsernameTitle;
        private System.Windows.Forms.Label labelContractTitle;
        private System.Windows.Forms.Label labelContract;
        private System.Windows.Forms.Label linkLabelPayPalPowered;
    }
}
