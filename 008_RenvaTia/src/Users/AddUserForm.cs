/*
 * A three-page wizard collects a name, email, password and authentication choice, then creates the
 * user account and its permissions. OnLoad loads restricted permissions into securityContext and
 * shows them in securityControl, and the copy menu can overwrite them with another user's
 * permissions. OnStepNextAccount holds the wizard on the first page until the input passes its
 * checks. OnStepNextAllowedComputers writes the user, its permissions and its settings in one
 * transaction and keeps the new entity for CurrentUser.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RenvaTia.UI.Wizard;
using RenvaTia.UI.Controls;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Utility;
using RenvaTia.Users.Security;
using RenvaTia.Email;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Users
{
    /// <summary>
    /// Wizard for adding a new user account
    /// </summary>
    public class AddUserForm : WizardForm
    {
        /// <summary>
        /// Stays null until OnStepNextAllowedComputers assigns the created entity, so CurrentUser
        /// returns null if the wizard never reached that step.
        /// </summary>
        UserEntity user = null;

        /// <summary>
        /// These are the working permissions edited in securityControl. They are set in OnLoad,
        /// overwritten in place by the copy menu, and saved for the new user unless
        /// authWindowsOrImplicit is checked.
        /// </summary>
        private UserPermissions securityContext;
        private IContainer components;
        private WizardPage wizardPageAccount;
        private Label label4;
        private TextBox password;
        private Label label3;
        private TextBox email;
        private Label label6;
        private TextBox confirmPassword;
        private TextBox accountName;
        private Label label1;
        private Label label5;
        private Panel panel2;
        private RadioButton authLocal;
        private RadioButton authWindowsOrAzureAD;
        private RadioButton authWindowsOrImplicit;
        private Label label2;
        private WizardPage allowedComputersPage;
        private WizardPage wizardPageDone;
        private Label label8;
        private PictureBox pictureBox1;
        private UserPermissionsControl securityControl;
        private Panel wizardPage1;
        private Panel pnlSecurityControl;
        private Label wizardPage1Label;
        private Label lblSelectCapabilities;
        private HelpLink copyFromButton;
        private ContextMenuStrip securityMenu;
        private ToolStripMenuItem copyFromMenu;
        private ToolStripMenuItem copyUserToolStripMenuItem;
        private ToolStripMenuItem copyComputerToolStripMenuItem;
        private FieldLengthProvider fieldLengthProvider;
        private HelpLink2 emailInfoTip;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddUserForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the initial permissions of the new user
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            securityContext = UserManager.GetRestrictedPermissions();
            securityControl.SetUser(securityContext);
        }

        /// <summary>
        /// The user that was created by the wizard
        /// </summary>
        public UserEntity CurrentUser
        {
            get { return user; }
        }

        /// <summary>
        /// Process the account information, validating the new account settings.
        /// </summary>
        private void OnStepNextAccount(object sender, WizardMovingEventArgs e)
        {
            string name = accountName.Text.Trim();

            if (name.Length == 0)
            {
                MessageHelper.ShowInformation(this, "Please enter a user account name.");
                // Setting the current page cancels the move forward. Each check returns after its
                // own failure, so only the first problem is reported.
                e.SetPage(CurrentPage);
                return;
            }

            // Only HasRequiredMarkers decides validity, and it checks the untrimmed text although
            // the trimmed text is saved.
            if (!EmailAccountUtility.HasRequiredMarkers(email.Text))
            {
                MessageHelper.ShowInformation(this, "Please enter a valid email address.");
                e.SetPage(CurrentPage);
                return;
            }

            // The comparison is exact, so two empty boxes match and pass.
            if (password.Text != confirmPassword.Text)
            {
                MessageHelper.ShowInformation(this, "Please enter matching passwords.");
                e.SetPage(CurrentPage);
                return;
            }

            // Creation in OnStepNextAllowedComputers also handles DuplicateNameException, which
            // covers a name that becomes taken after this check.
            if (UserManager.UsernameExists(name))
            {
                MessageHelper.ShowInformation(this, "The specified name is already in use.");
                e.SetPage(CurrentPage);
                return;
            }
        }

        /// <summary>
        /// Show the controls that belong to the selected kind of user
        /// </summary>
        private void OnSelectedPageChanged(object sender, WizardCommitEventArgs e)
        {
            // wizardPage1 and pnlSecurityControl sit at the same location, so at most one of them
            // shows for the checked radio button.
            wizardPage1.Visible = authLocal.Checked;
            pnlSecurityControl.Visible = authWindowsOrImplicit.Checked;

            // The three radio buttons share panel2, so one choice rules at a time. The permission
            // editor and copy button appear only for authWindowsOrAzureAD.
            securityControl.Visible = authWindowsOrAzureAD.Checked;
            copyFromButton.Visible = authWindowsOrAzureAD.Checked;
        }

        /// <summary>
        /// Create the user and save its permissions
        /// </summary>
        private void OnStepNextAllowedComputers(object sender, WizardMovingEventArgs e)
        {
            string name = accountName.Text.Trim();

            try
            {
                // Every write below goes through this one adapter, and nothing is committed until
                // Commit. If an exception occurs first, disposal ends the block without
                // committing.
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    user = UserManager.CreateUserInTransaction(name, email.Text.Trim(), password.Text, authLocal.Checked, adapter);

                    if (authWindowsOrImplicit.Checked)
                    {
                        // Default permissions are saved instead of anything edited or copied into
                        // securityContext.
                        UserManager.GetDefaultPermissions().SaveForUser(user.UserID, adapter);
                    }
                    else
                    {
                        securityContext.SaveForUser(user.UserID, adapter);
                    }

                    // The settings are saved after the permissions, so Commit covers the user, the
                    // permissions and the settings together.
                    adapter.SaveAndRefetch(user.Settings);
                    adapter.Commit();
                }
            }
            catch (DuplicateNameException ex)
            {
                // Only a duplicate name is caught, and the wizard stays on this page. Other
                // exceptions propagate to the wizard.
                MessageHelper.ShowError(this, ex.Message);
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Fill the copy menu with the users that can be copied from
        /// </summary>
        private void OnSelectSecurityPrincipal(object sender, CancelEventArgs e)
        {
            // The user list is rebuilt on every opening, and each item's click runs
            // OnCopyUserOrComputerToolStripMenuItemClick.
            UserMenuBuilder.PopulateUserMenu(securityMenu, UserState.GetUsers(true), OnCopyUserOrComputerToolStripMenuItemClick);
        }

        /// <summary>
        /// Copy the security context data from the selected user
        /// </summary>
        private void OnCopyUserOrComputerToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The cast expects the clicked item's Tag to hold a boxed long user ID.
            long userID = (long) ((ToolStripItem) sender).Tag;

            UserPermissions copyContext = new UserPermissions();
            copyContext.LoadPermissions(userID);

            // securityContext keeps the same reference, so the later SaveForUser stores the copied
            // permissions. SetUser then redraws the editor with them.
            securityContext.ReplaceWith(copyContext);
            securityControl.SetUser(securityContext);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components owns designer-created parts such as securityMenu and fieldLengthProvider.
            if( disposing && ( components != null ) )
                components.Dispose();

            base.Dispose( disposing );
        }

        #region Designer Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            wizardPageAccount = new RenvaTia.UI.Wizard.WizardPage();
            emailInfoTip = new RenvaTia.UI.Controls.HelpLink2();
            panel2 = new System.Windows.Forms.Panel();
            authLocal = new System.Windows.Forms.RadioButton();
            authWindowsOrAzureAD = new System.Windows.Forms.RadioButton();
            authWindowsOrImplicit = new System.Windows.Forms.RadioButton();
            label2 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            password = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            email = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            confirmPassword = new System.Windows.Forms.TextBox();
            accountName = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            allowedComputersPage = new RenvaTia.UI.Wizard.WizardPage();
            copyFromButton = new RenvaTia.UI.Controls.HelpLink();
            securityMenu = new System.Windows.Forms.ContextMenuStrip(components);
            copyFromMenu = new System.Windows.Forms.ToolStripMenuItem();
            copyUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            copyComputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wizardPage1 = new System.Windows.Forms.Panel();
            pnlSecurityControl = new System.Windows.Forms.Panel();
            wizardPage1Label = new System.Windows.Forms.Label();
            lblSelectCapabilities = new System.Windows.Forms.Label();
            securityControl = new RenvaTia.Users.Security.UserPermissionsControl();
            wizardPageDone = new RenvaTia.UI.Wizard.WizardPage();
            label8 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(components);
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)topPanelImage).BeginInit();
            topPanel.SuspendLayout();
            wizardPageAccount.SuspendLayout();
            panel2.SuspendLayout();
            allowedComputersPage.SuspendLayout();
            securityMenu.SuspendLayout();
            wizardPage1.SuspendLayout();
            pnlSecurityControl.SuspendLayout();
            wizardPageDone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fieldLengthProvider).BeginInit();
            SuspendLayout();
            // 
            // nextButton
            // 
            nextButton.Location = new System.Drawing.Point(313, 411);
            // 
            // cancelButton
            // 
            cancelButton.Location = new System.Drawing.Point(394, 411);
            // 
            // backButton
            // 
            backButton.Location = new System.Drawing.Point(232, 411);
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(wizardPageAccount);
            mainPanel.Size = new System.Drawing.Size(481, 339);
            // 
            // etchedLine
            // 
            etchedLine.Location = new System.Drawing.Point(0, 401);
            etchedLine.Size = new System.Drawing.Size(485, 2);
            // 
            // topPanelImage
            // 
            topPanelImage.Image = global::RenvaTia.Properties.Resources.dude33;
            topPanelImage.Location = new System.Drawing.Point(428, 3);
            // 
            // topPanel
            // 
            topPanel.Size = new System.Drawing.Size(481, 56);
            // 
            // wizardPageAccount
            // 
            wizardPageAccount.Controls.Add(emailInfoTip);
            wizardPageAccount.Controls.Add(panel2);
            wizardPageAccount.Controls.Add(label2);
            wizardPageAccount.Controls.Add(label5);
            wizardPageAccount.Controls.Add(label4);
            wizardPageAccount.Controls.Add(password);
            wizardPageAccount.Controls.Add(label3);
            wizardPageAccount.Controls.Add(email);
            wizardPageAccount.Controls.Add(label6);
            wizardPageAccount.Controls.Add(confirmPassword);
            wizardPageAccount.Controls.Add(accountName);
            wizardPageAccount.Controls.Add(label1);
            wizardPageAccount.Description = "";
            wizardPageAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            wizardPageAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            wizardPageAccount.Location = new System.Drawing.Point(0, 0);
            wizardPageAccount.Name = "";
            wizardPageAccount.Size = new System.Drawing.Size(481, 339);
            wizardPageAccount.TabIndex = 0;
            wizardPageAccount.Title = "";
            wizardPageAccount.AddNextPageCommitted(OnStepNextAccount);
            // 
            // emailInfoTip
            // 
            emailInfoTip.Title = "02222";
            emailInfoTip.Location = new System.Drawing.Point(373, 62);
            emailInfoTip.Name = "02222";
            emailInfoTip.Size = new System.Drawing.Size(12, 12);
            emailInfoTip.TabIndex = 189;
            emailInfoTip.Caption = "";
            // 
            // panel2
            // 
            panel2.Controls.Add(authLocal);
            panel2.Controls.Add(authWindowsOrAzureAD);
            panel2.Controls.Add(authWindowsOrImplicit);
            panel2.Location = new System.Drawing.Point(42, 167);
            panel2.Name = "";
            panel2.Size = new System.Drawing.Size(200, 87);
            panel2.TabIndex = 10;
            // 
            // authLocal
            // 
            authLocal.AutoSize = true;
            authLocal.Location = new System.Drawing.Point(3, 26);
            authLocal.Name = "authLocal";
            authLocal.Size = new System.Drawing.Size(89, 17);
            authLocal.TabIndex = 1;
            authLocal.Text = "Local user";
            authLocal.UseVisualStyleBackColor = true;
            // 
            // authWindowsOrAzureAD
            // 
            authWindowsOrAzureAD.AutoSize = true;
            authWindowsOrAzureAD.Checked = true;
            authWindowsOrAzureAD.Location = new System.Drawing.Point(3, 5);
            authWindowsOrAzureAD.Name = "authWindows";
            authWindowsOrAzureAD.Size = new System.Drawing.Size(94, 17);
            authWindowsOrAzureAD.TabIndex = 0;
            authWindowsOrAzureAD.TabStop = true;
            authWindowsOrAzureAD.Text = "Windows user";
            authWindowsOrAzureAD.UseVisualStyleBackColor = true;
            // 
            // authWindowsOrImplicit
            // 
            authWindowsOrImplicit.AutoSize = true;
            authWindowsOrImplicit.Location = new System.Drawing.Point(3, 47);
            authWindowsOrImplicit.Name = "radWindowsImplicitAuthentication";
            authWindowsOrImplicit.Size = new System.Drawing.Size(94, 17);
            authWindowsOrImplicit.TabIndex = 3;
            authWindowsOrImplicit.TabStop = true;
            authWindowsOrImplicit.Text = "Windows user";
            authWindowsOrImplicit.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(21, 150);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(84, 13);
            label2.TabIndex = 9;
            label2.Text = "Authenticate As";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(21, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(82, 13);
            label5.TabIndex = 0;
            label5.Text = "Account Name";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(25, 114);
            label4.Name = "";
            label4.Size = new System.Drawing.Size(95, 13);
            label4.TabIndex = 7;
            label4.Text = "";
            // 
            // password
            // 
            password.Location = new System.Drawing.Point(126, 84);
            fieldLengthProvider.SetMaxLengthSource(password, RenvaTia.Data.Utility.EntityFieldLengthSource.UserPassword);
            password.Name = "";
            password.Size = new System.Drawing.Size(243, 21);
            password.TabIndex = 6;
            password.UseSystemPasswordChar = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(63, 87);
            label3.Name = "";
            label3.Size = new System.Drawing.Size(57, 13);
            label3.TabIndex = 5;
            label3.Text = "";
            // 
            // email
            // 
            email.Location = new System.Drawing.Point(126, 57);
            fieldLengthProvider.SetMaxLengthSource(email, RenvaTia.Data.Utility.EntityFieldLengthSource.UserEmail);
            email.Name = "";
            email.Size = new System.Drawing.Size(243, 21);
            email.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(44, 60);
            label6.Name = "";
            label6.Size = new System.Drawing.Size(76, 13);
            label6.TabIndex = 3;
            label6.Text = "";
            // 
            // confirmPassword
            // 
            confirmPassword.Location = new System.Drawing.Point(126, 111);
            fieldLengthProvider.SetMaxLengthSource(confirmPassword, RenvaTia.Data.Utility.EntityFieldLengthSource.UserPassword);
            confirmPassword.Name = "";
            confirmPassword.Size = new System.Drawing.Size(243, 21);
            confirmPassword.TabIndex = 8;
            confirmPassword.UseSystemPasswordChar = true;
            // 
            // accountName
            // 
            accountName.Location = new System.Drawing.Point(126, 30);
            fieldLengthProvider.SetMaxLengthSource(accountName, RenvaTia.Data.Utility.EntityFieldLengthSource.UserName);
            accountName.Name = "";
            accountName.Size = new System.Drawing.Size(243, 21);
            accountName.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(61, 33);
            label1.Name = "";
            label1.Size = new System.Drawing.Size(59, 13);
            label1.TabIndex = 1;
            label1.Text = "";
            // 
            // allowedComputersPage
            // 
            allowedComputersPage.Controls.Add(copyFromButton);
            allowedComputersPage.Controls.Add(wizardPage1);
            allowedComputersPage.Controls.Add(pnlSecurityControl);
            allowedComputersPage.Controls.Add(securityControl);
            allowedComputersPage.Description = "";
            allowedComputersPage.Dock = System.Windows.Forms.DockStyle.Fill;
            allowedComputersPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            allowedComputersPage.Location = new System.Drawing.Point(0, 0);
            allowedComputersPage.Name = "allowedComputersPage";
            allowedComputersPage.Size = new System.Drawing.Size(481, 339);
            allowedComputersPage.TabIndex = 0;
            allowedComputersPage.Title = "";
            allowedComputersPage.AddNextPageCommitted(OnStepNextAllowedComputers);
            allowedComputersPage.AddPageChanging(OnSelectedPageChanged);
            // 
            // copyFromButton
            // 
            copyFromButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            copyFromButton.AutoSize = true;
            copyFromButton.ContextMenuStrip = securityMenu;
            copyFromButton.Image = global::RenvaTia.Properties.Resources.id_card;
            copyFromButton.Location = new System.Drawing.Point(23, 313);
            copyFromButton.Name = "";
            copyFromButton.Size = new System.Drawing.Size(148, 23);
            copyFromButton.SplitButton = false;
            copyFromButton.SplitMenuStrip = securityMenu;
            copyFromButton.TabIndex = 4;
            copyFromButton.Text = "";
            copyFromButton.UseVisualStyleBackColor = true;
            // 
            // securityMenu
            // 
            securityMenu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            securityMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { copyFromMenu });
            securityMenu.Name = "securityMenu";
            securityMenu.Size = new System.Drawing.Size(141, 26);
            securityMenu.Opening += OnSelectSecurityPrincipal;
            // 
            // copyFromMenu
            // 
            copyFromMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { copyUserToolStripMenuItem, copyComputerToolStripMenuItem });
            copyFromMenu.Name = "copyFromMenu";
            copyFromMenu.Size = new System.Drawing.Size(140, 22);
            copyFromMenu.Text = "Copy From";
            // 
            // copyUserToolStripMenuItem
            // 
            copyUserToolStripMenuItem.Name = "copyUserToolStripMenuItem";
            copyUserToolStripMenuItem.Size = new System.Drawing.Size(96, 22);
            copyUserToolStripMenuItem.Text = "User";
            // 
            // copyComputerToolStripMenuItem
            // 
            copyComputerToolStripMenuItem.Name = "copyComputerToolStripMenuItem";
            copyComputerToolStripMenuItem.Size = new System.Drawing.Size(96, 22);
            copyComputerToolStripMenuItem.Text = "Computer";
            // 
            // wizardPage1
            // 
            wizardPage1.Controls.Add(wizardPage1Label);
            wizardPage1.Location = new System.Drawing.Point(23, 7);
            wizardPage1.Name = "wizardPage1";
            wizardPage1.Size = new System.Drawing.Size(433, 26);
            wizardPage1.TabIndex = 2;
            // 
            // pnlSecurityControl
            // 
            pnlSecurityControl.Controls.Add(lblSelectCapabilities);
            pnlSecurityControl.Location = new System.Drawing.Point(23, 7);
            pnlSecurityControl.Name = "pnlSecurityControl";
            pnlSecurityControl.Size = new System.Drawing.Size(433, 26);
            pnlSecurityControl.TabIndex = 3;
            // 
            // wizardPage1Label
            // 
            wizardPage1Label.AutoSize = true;
            wizardPage1Label.Location = new System.Drawing.Point(3, 6);
            wizardPage1Label.Name = "wizardPage1Label";
            wizardPage1Label.Size = new System.Drawing.Size(285, 13);
            wizardPage1Label.TabIndex = 1;
            wizardPage1Label.Text = "Using a Windows account will allow the user to login without entering a password.";
            // 
            // lblSelectCapabilities
            // 
            lblSelectCapabilities.AutoSize = true;
            lblSelectCapabilities.Location = new System.Drawing.Point(3, 6);
            lblSelectCapabilities.Name = "";
            lblSelectCapabilities.Size = new System.Drawing.Size(285, 13);
            lblSelectCapabilities.TabIndex = 2;
            lblSelectCapabilities.Text = "";
            // 
            // securityControl
            // 
            securityControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
            securityControl.AutoScroll = true;
            securityControl.BackColor = System.Drawing.Color.White;
            securityControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            securityControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            securityControl.Location = new System.Drawing.Point(23, 7);
            securityControl.Name = "securityControl";
            securityControl.Size = new System.Drawing.Size(433, 300);
            securityControl.TabIndex = 0;
            // 
            // wizardPageDone
            // 
            wizardPageDone.Controls.Add(label8);
            wizardPageDone.Controls.Add(pictureBox1);
            wizardPageDone.Description = "";
            wizardPageDone.Dock = System.Windows.Forms.DockStyle.Fill;
            wizardPageDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            wizardPageDone.Location = new System.Drawing.Point(0, 0);
            wizardPageDone.Name = "wizardPageDone";
            wizardPageDone.Size = new System.Drawing.Size(481, 339);
            wizardPageDone.TabIndex = 0;
            wizardPageDone.Title = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(47, 11);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(259, 13);
            label8.TabIndex = 4;
            label8.Text = "The user account has been successfully saved.";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::RenvaTia.Properties.Resources.check16;
            pictureBox1.Location = new System.Drawing.Point(25, 9);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // AddUserForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(481, 446);
            Name = "UserAccountDlg";
            HelpButton = true;
            Pages.AddRange(new WizardPage[] { wizardPageAccount, allowedComputersPage, wizardPageDone });
            Text = "User Account Wizard";
            Load += OnLoad;
            Controls.SetChildIndex(nextButton, 0);
            Controls.SetChildIndex(cancelButton, 0);
            Controls.SetChildIndex(topPanel, 0);
            Controls.SetChildIndex(backButton, 0);
            Controls.SetChildIndex(mainPanel, 0);
            Controls.SetChildIndex(etchedLine, 0);
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)topPanelImage).EndInit();
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            wizardPageAccount.ResumeLayout(false);
            wizardPageAccount.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            allowedComputersPage.ResumeLayout(false);
            allowedComputersPage.PerformLayout();
            securityMenu.ResumeLayout(false);
            wizardPage1.ResumeLayout(false);
            wizardPage1.PerformLayout();
            pnlSecurityControl.ResumeLayout(false);
            pnlSecurityControl.PerformLayout();
            wizardPageDone.ResumeLayout(false);
            wizardPageDone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fieldLengthProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
