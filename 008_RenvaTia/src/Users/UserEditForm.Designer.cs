using RenvaTia.Users.Audit;

namespace RenvaTia.Users
{
    partial class UserEditForm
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
            components = new System.ComponentModel.Container();
            cancelButton = new System.Windows.Forms.Button();
            okButton = new System.Windows.Forms.Button();
            nameLabel = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel1 = new UI.Controls.PageNavigator();
            page1 = new UI.Controls.PagePanel();
            emailHelpLink = new UI.Controls.HelpLink2();
            warningPanel = new System.Windows.Forms.Panel();
            warningLabel = new System.Windows.Forms.Label();
            restrictionLabel = new System.Windows.Forms.Label();
            warningIcon = new System.Windows.Forms.PictureBox();
            label8 = new System.Windows.Forms.Label();
            password = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            isAdmin = new System.Windows.Forms.RadioButton();
            isStandard = new System.Windows.Forms.RadioButton();
            isNormal = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            inactive = new System.Windows.Forms.RadioButton();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            active = new System.Windows.Forms.RadioButton();
            this.email = new System.Windows.Forms.TextBox();
            this.username = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            page2 = new UI.Controls.PagePanel();
            standardPermissionControl = new Security.UserPermissionsControl();
            standardPanel = new System.Windows.Forms.Panel();
            standardInfoIcon = new System.Windows.Forms.PictureBox();
            label17 = new System.Windows.Forms.Label();
            adminPanel = new System.Windows.Forms.Panel();
            normalPanel = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            page3 = new UI.Controls.PagePanel();
            this.auditActivityControl = new UserAuditGrid();
            this.fieldLengthProvider = new Data.Utility.FieldLengthProvider(components);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panel1.SuspendLayout();
            page1.SuspendLayout();
            warningPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(warningIcon)).BeginInit();
            panel2.SuspendLayout();
            page2.SuspendLayout();
            standardPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(standardInfoIcon)).BeginInit();
            adminPanel.SuspendLayout();
            normalPanel.SuspendLayout();
            page3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            SuspendLayout();
            // 
            // cancelButton
            // 
            cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(573, 524);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            okButton.Location = new System.Drawing.Point(492, 524);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(OnOK);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nameLabel.Location = new System.Drawing.Point(48, 8);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(31, 13);
            nameLabel.TabIndex = 5;
            nameLabel.Text = "name";
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.ForeColor = System.Drawing.Color.DimGray;
            descriptionLabel.Location = new System.Drawing.Point(48, 24);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(76, 13);
            descriptionLabel.TabIndex = 6;
            descriptionLabel.Text = "Description";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::RenvaTia.Properties.Resources.dude31;
            pictureBox1.Location = new System.Drawing.Point(12, 7);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            panel1.Controls.Add(page1);
            panel1.Controls.Add(page2);
            panel1.Controls.Add(page3);
            panel1.Location = new System.Drawing.Point(12, 45);
            panel1.NavigatorWidth = 100;
            panel1.Name = "panel1";
            panel1.SelectedIndex = 0;
            panel1.Size = new System.Drawing.Size(633, 472);
            panel1.TabIndex = 0;
            // 
            // page1
            // 
            page1.BackColor = System.Drawing.Color.White;
            page1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            page1.Controls.Add(emailHelpLink);
            page1.Controls.Add(warningPanel);
            page1.Controls.Add(label8);
            page1.Controls.Add(password);
            page1.Controls.Add(panel2);
            page1.Controls.Add(label1);
            page1.Controls.Add(inactive);
            page1.Controls.Add(label4);
            page1.Controls.Add(label2);
            page1.Controls.Add(active);
            page1.Controls.Add(email);
            page1.Controls.Add(username);
            page1.Controls.Add(label7);
            page1.Controls.Add(label5);
            page1.Location = new System.Drawing.Point(103, 0);
            page1.Name = "page1";
            page1.Padding = new System.Windows.Forms.Padding(3);
            page1.Size = new System.Drawing.Size(530, 472);
            page1.TabIndex = 1;
            page1.Text = "page1";
            // 
            // emailHelpLink
            // 
            emailHelpLink.Title = "Email Address";
            emailHelpLink.Location = new System.Drawing.Point(339, 57);
            emailHelpLink.Name = "emailHelpLink";
            emailHelpLink.Size = new System.Drawing.Size(12, 12);
            emailHelpLink.TabIndex = 196;
            emailHelpLink.Caption = "The email address of this user.";
            // 
            // warningPanel
            // 
            warningPanel.Controls.Add(warningLabel);
            warningPanel.Controls.Add(restrictionLabel);
            warningPanel.Controls.Add(warningIcon);
            warningPanel.Location = new System.Drawing.Point(11, 262);
            warningPanel.Name = "warningPanel";
            warningPanel.Size = new System.Drawing.Size(382, 38);
            warningPanel.TabIndex = 195;
            warningPanel.Visible = false;
            // 
            // warningLabel
            // 
            warningLabel.ForeColor = System.Drawing.Color.DimGray;
            warningLabel.Location = new System.Drawing.Point(21, 5);
            warningLabel.Name = "warningLabel";
            warningLabel.Size = new System.Drawing.Size(361, 30);
            warningLabel.TabIndex = 1;
            warningLabel.Text = "This user is the only administrator and so it can not be made a standard user or " +
    "be deactivated.";
            // 
            // restrictionLabel
            // 
            restrictionLabel.ForeColor = System.Drawing.Color.DimGray;
            restrictionLabel.Location = new System.Drawing.Point(21, 5);
            restrictionLabel.Name = "restrictionLabel";
            restrictionLabel.Size = new System.Drawing.Size(361, 30);
            restrictionLabel.TabIndex = 2;
            restrictionLabel.Text = "The current user can not change their status while logged in.";
            // 
            // warningIcon
            // 
            warningIcon.Image = global::RenvaTia.Properties.Resources.exclamation16;
            warningIcon.Location = new System.Drawing.Point(3, 6);
            warningIcon.Name = "warningIcon";
            warningIcon.Size = new System.Drawing.Size(16, 16);
            warningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            warningIcon.TabIndex = 0;
            warningIcon.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(7, 7);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(82, 13);
            label8.TabIndex = 0;
            label8.Text = "User Account";
            // 
            // password
            // 
            password.Location = new System.Drawing.Point(90, 80);
            password.Name = "password";
            password.Size = new System.Drawing.Size(75, 23);
            password.TabIndex = 6;
            password.Text = "Password";
            password.UseVisualStyleBackColor = true;
            password.Click += new System.EventHandler(OnChangePassword);
            // 
            // panel2
            // 
            panel2.Controls.Add(isAdmin);
            panel2.Controls.Add(isStandard);
            panel2.Controls.Add(isNormal);
            panel2.Location = new System.Drawing.Point(28, 131);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(200, 70);
            panel2.TabIndex = 8;
            // 
            // isAdmin
            // 
            isAdmin.AutoSize = true;
            isAdmin.Location = new System.Drawing.Point(3, 25);
            isAdmin.Name = "isAdmin";
            isAdmin.Size = new System.Drawing.Size(89, 17);
            isAdmin.TabIndex = 1;
            isAdmin.Text = "Administrator";
            isAdmin.UseVisualStyleBackColor = true;
            isAdmin.CheckedChanged += new System.EventHandler(OnChangeIsAdmin);
            // 
            // isStandard
            // 
            isStandard.AutoSize = true;
            isStandard.Location = new System.Drawing.Point(3, 5);
            isStandard.Name = "isStandard";
            isStandard.Size = new System.Drawing.Size(94, 17);
            isStandard.TabIndex = 0;
            isStandard.Text = "Standard User";
            isStandard.UseVisualStyleBackColor = true;
            isStandard.CheckedChanged += new System.EventHandler(OnChangeIsAdmin);
            // 
            // isNormal
            // 
            isNormal.AutoSize = true;
            isNormal.Location = new System.Drawing.Point(3, 45);
            isNormal.Name = "isNormal";
            isNormal.Size = new System.Drawing.Size(89, 17);
            isNormal.TabIndex = 2;
            isNormal.Text = "Standard User";
            isNormal.UseVisualStyleBackColor = true;
            isNormal.CheckedChanged += new System.EventHandler(OnChangeIsAdmin);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(27, 85);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(57, 13);
            label1.TabIndex = 5;
            label1.Text = "Shipment:";
            // 
            // inactive
            // 
            inactive.AutoSize = true;
            inactive.Location = new System.Drawing.Point(30, 240);
            inactive.Name = "inactive";
            inactive.Size = new System.Drawing.Size(62, 17);
            inactive.TabIndex = 11;
            inactive.Text = "Inactive";
            inactive.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(7, 115);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 13);
            label4.TabIndex = 7;
            label4.Text = "User type";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(25, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(59, 13);
            label2.TabIndex = 1;
            label2.Text = "Username";
            // 
            // active
            // 
            active.AutoSize = true;
            active.Location = new System.Drawing.Point(30, 220);
            active.Name = "active";
            active.Size = new System.Drawing.Size(55, 17);
            active.TabIndex = 10;
            active.Text = "Active";
            active.UseVisualStyleBackColor = true;
            // 
            // email
            // 
            email.Location = new System.Drawing.Point(90, 53);
            this.fieldLengthProvider.SetMaxLengthSource(email, Data.Utility.EntityFieldLengthSource.UserEmail);
            email.Name = "email";
            email.Size = new System.Drawing.Size(243, 21);
            email.TabIndex = 4;
            // 
            // username
            // 
            username.Location = new System.Drawing.Point(90, 26);
            this.fieldLengthProvider.SetMaxLengthSource(username, Data.Utility.EntityFieldLengthSource.UserName);
            username.Name = "username";
            username.Size = new System.Drawing.Size(243, 21);
            username.TabIndex = 2;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(8, 56);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(76, 13);
            label7.TabIndex = 3;
            label7.Text = "Email Address";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(7, 200);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(93, 13);
            label5.TabIndex = 9;
            label5.Text = "Account status";
            // 
            // page2
            // 
            page2.Controls.Add(standardPermissionControl);
            page2.Controls.Add(standardPanel);
            page2.Controls.Add(adminPanel);
            page2.Controls.Add(normalPanel);
            page2.Location = new System.Drawing.Point(103, 0);
            page2.Name = "page2";
            page2.Size = new System.Drawing.Size(530, 472);
            page2.TabIndex = 2;
            page2.Text = "page2";
            // 
            // standardPermissionControl
            // 
            standardPermissionControl.AutoScroll = true;
            standardPermissionControl.BackColor = System.Drawing.Color.White;
            standardPermissionControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            standardPermissionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            standardPermissionControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            standardPermissionControl.Location = new System.Drawing.Point(0, 48);
            standardPermissionControl.Margin = new System.Windows.Forms.Padding(0);
            standardPermissionControl.Name = "standardPermissionControl";
            standardPermissionControl.Size = new System.Drawing.Size(530, 424);
            standardPermissionControl.TabIndex = 3;
            // 
            // standardPanel
            // 
            standardPanel.Controls.Add(standardInfoIcon);
            standardPanel.Controls.Add(label17);
            standardPanel.Dock = System.Windows.Forms.DockStyle.Top;
            standardPanel.Location = new System.Drawing.Point(0, 26);
            standardPanel.Name = "standardPanel";
            standardPanel.Size = new System.Drawing.Size(530, 22);
            standardPanel.TabIndex = 5;
            // 
            // standardInfoIcon
            // 
            standardInfoIcon.Image = global::RenvaTia.Properties.Resources.information16;
            standardInfoIcon.Location = new System.Drawing.Point(-1, 2);
            standardInfoIcon.Name = "standardInfoIcon";
            standardInfoIcon.Size = new System.Drawing.Size(16, 16);
            standardInfoIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            standardInfoIcon.TabIndex = 2;
            standardInfoIcon.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(15, 3);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(265, 13);
            label17.TabIndex = 1;
            label17.Text = "This user is a standard user using the RenvaTia Desktop.";
            // 
            // adminPanel
            // 
            adminPanel.Controls.Add(label16);
            adminPanel.Dock = System.Windows.Forms.DockStyle.Top;
            adminPanel.Location = new System.Drawing.Point(0, 0);
            adminPanel.Name = "adminPanel";
            adminPanel.Size = new System.Drawing.Size(530, 26);
            adminPanel.TabIndex = 4;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(3, 6);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(285, 13);
            label16.TabIndex = 1;
            label16.Text = "This user is an administrator.";
            // 
            // normalPanel
            // 
            normalPanel.Controls.Add(label18);
            normalPanel.Dock = System.Windows.Forms.DockStyle.Top;
            normalPanel.Location = new System.Drawing.Point(0, 0);
            normalPanel.Name = "normalPanel";
            normalPanel.Size = new System.Drawing.Size(530, 26);
            normalPanel.TabIndex = 4;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(3, 6);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(285, 13);
            label18.TabIndex = 2;
            label18.Text = "This user is a restricted user.";
            // 
            // page3
            // 
            page3.Controls.Add(this.auditActivityControl);
            page3.Location = new System.Drawing.Point(103, 0);
            page3.Name = "page3";
            page3.Size = new System.Drawing.Size(530, 472);
            page3.TabIndex = 3;
            page3.Text = "page3";
            // 
            // auditActivityControl
            // 
            this.auditActivityControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auditActivityControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.auditActivityControl.Location = new System.Drawing.Point(0, 0);
            this.auditActivityControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.auditActivityControl.Name = "auditActivityControl";
            this.auditActivityControl.Size = new System.Drawing.Size(530, 472);
            this.auditActivityControl.TabIndex = 0;
            // 
            // UserEditForm
            // 
            this.AcceptButton = okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = cancelButton;
            this.ClientSize = new System.Drawing.Size(660, 558);
            this.Controls.Add(panel1);
            this.Controls.Add(descriptionLabel);
            this.Controls.Add(nameLabel);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(cancelButton);
            this.Controls.Add(okButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(458, 410);
            this.Name = "UserEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RenvaTia User";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panel1.ResumeLayout(false);
            page1.ResumeLayout(false);
            page1.PerformLayout();
            warningPanel.ResumeLayout(false);
            warningPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(warningIcon)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            page2.ResumeLayout(false);
            standardPanel.ResumeLayout(false);
            standardPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(standardInfoIcon)).EndInit();
            adminPanel.ResumeLayout(false);
            adminPanel.PerformLayout();
            normalPanel.ResumeLayout(false);
            normalPanel.PerformLayout();
            page3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;

        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.TextBox username;
        private System.Windows.Forms.Button password;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton isAdmin;
        private System.Windows.Forms.RadioButton isStandard;
        private System.Windows.Forms.RadioButton isNormal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton active;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton inactive;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label restrictionLabel;
        private System.Windows.Forms.PictureBox warningIcon;
        private System.Windows.Forms.Panel warningPanel;
        private System.Windows.Forms.Label warningLabel;
        private UI.Controls.PageNavigator panel1;
        private UI.Controls.PagePanel page1;
        private UI.Controls.PagePanel page2;
        private Security.UserPermissionsControl standardPermissionControl;
        private UI.Controls.PagePanel page3;
        private UserAuditGrid auditActivityControl;
        private System.Windows.Forms.Panel standardPanel;
        private System.Windows.Forms.PictureBox standardInfoIcon;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel adminPanel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel normalPanel;
        private System.Windows.Forms.Label label18;
        private Data.Utility.FieldLengthProvider fieldLengthProvider;
        private UI.Controls.HelpLink2 emailHelpLink;
    }
}
