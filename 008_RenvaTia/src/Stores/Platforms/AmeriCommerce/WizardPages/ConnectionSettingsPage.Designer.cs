namespace RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages
{
    partial class ConnectionSettingsPage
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.usernameText = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordText = new System.Windows.Forms.TextBox();
            this.welcomeLabel = new System.Windows.Forms.Label();
            this.websiteUrlLabel = new System.Windows.Forms.Label();
            this.websiteUrlText = new System.Windows.Forms.TextBox();
            this.exampleUrlLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(19, 15);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(326, 13);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Please enter the AmeriCommerce account info to connect to.";
            // 
            // usernameLabel
            // 
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Location = new System.Drawing.Point(40, 43);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Size = new System.Drawing.Size(59, 13);
            this.usernameLabel.TabIndex = 1;
            this.usernameLabel.Text = "Username:";
            // 
            // usernameText
            // 
            this.usernameText.Location = new System.Drawing.Point(115, 40);
            this.usernameText.Name = "usernameText";
            this.usernameText.Size = new System.Drawing.Size(200, 21);
            this.usernameText.TabIndex = 2;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(42, 70);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(57, 13);
            this.passwordLabel.TabIndex = 3;
            this.passwordLabel.Text = "Password:";
            // 
            // passwordText
            // 
            this.passwordText.Location = new System.Drawing.Point(115, 67);
            this.passwordText.Name = "passwordText";
            this.passwordText.UseSystemPasswordChar = true;
            this.passwordText.Size = new System.Drawing.Size(200, 21);
            this.passwordText.TabIndex = 4;
            // 
            // welcomeLabel
            // 
            this.welcomeLabel.AutoSize = true;
            this.welcomeLabel.Location = new System.Drawing.Point(19, 112);
            this.welcomeLabel.Name = "welcomeLabel";
            this.welcomeLabel.Size = new System.Drawing.Size(217, 13);
            this.welcomeLabel.TabIndex = 5;
            this.welcomeLabel.Text = "Please enter the AmeriCommerce URL to connect to:";
            // 
            // websiteUrlLabel
            // 
            this.websiteUrlLabel.AutoSize = true;
            this.websiteUrlLabel.Location = new System.Drawing.Point(46, 137);
            this.websiteUrlLabel.Name = "websiteUrlLabel";
            this.websiteUrlLabel.Size = new System.Drawing.Size(59, 13);
            this.websiteUrlLabel.TabIndex = 6;
            this.websiteUrlLabel.Text = "Website:";
            // 
            // websiteUrlText
            // 
            this.websiteUrlText.Location = new System.Drawing.Point(115, 134);
            this.websiteUrlText.Name = "websiteUrlText";
            this.websiteUrlText.Size = new System.Drawing.Size(230, 21);
            this.websiteUrlText.TabIndex = 7;
            // 
            // exampleUrlLabel
            // 
            this.exampleUrlLabel.AutoSize = true;
            this.exampleUrlLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.exampleUrlLabel.Location = new System.Drawing.Point(351, 137);
            this.exampleUrlLabel.Name = "exampleUrlLabel";
            this.exampleUrlLabel.Size = new System.Drawing.Size(125, 13);
            this.exampleUrlLabel.TabIndex = 8;
            this.exampleUrlLabel.Text = "(e.g. \"storename.com\")";
            // 
            // ConnectionSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.exampleUrlLabel);
            this.Controls.Add(this.websiteUrlText);
            this.Controls.Add(this.websiteUrlLabel);
            this.Controls.Add(this.welcomeLabel);
            this.Controls.Add(this.passwordText);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.usernameText);
            this.Controls.Add(this.usernameLabel);
            this.Controls.Add(this.titleLabel);
            this.Name = "AmeriCommerceAddStoreWizardPage";
            this.Description = "Enter your AmeriCommerce account information";
            this.Size = new System.Drawing.Size(491, 176);
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNextCreateStore));
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.TextBox usernameText;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordText;
        private System.Windows.Forms.Label welcomeLabel;
        private System.Windows.Forms.Label websiteUrlLabel;
        private System.Windows.Forms.TextBox websiteUrlText;
        private System.Windows.Forms.Label exampleUrlLabel;
    }
}
