/*
 * Collects logon credentials and passes them to the UserAccountService resolved from the
 * application container, closing with OK on success. On load, the settings' LogOnMethod picks the
 * username input. A value of 1 hides the free-text box and fills a drop-down list of users; any
 * other value hides the drop-down. Both inputs share one location and tab index, and OnLogon reads
 * whichever one is visible. Two clickable labels open the username reminder and password reset
 * dialogs modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Utility;
using RenvaTia.UI.Controls;
using RenvaTia.Users.Security;

namespace RenvaTia.Users.Logon
{
    /// <summary>
    /// Form used to get the user credentials for logon
    /// </summary>
    class LogonForm : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox;
        private Label labelUsername;
        private TextBox usernameText;
        private TextBox passwordText;
        private Label labelPassword;
        private CheckBox autoLogon;
        private Button logon;
        private Button cancel;
        private ComboBox usernameComboBox;
        private Label forgotUsername;
        private Label forgotPassword;
        private FieldLengthProvider fieldLengthProvider;
        private HelpLink2 helpLink;

        /// <summary>
        /// Public constructor
        /// </summary>
        public LogonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form is loading
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            if (DataInitializer.GetSettings().LogOnMethod == 1)
            {
                usernameText.Visible = false;

                foreach (Data.Model.EntityClasses.UserEntity user in UserState.GetUsers(false))
                {
                    usernameComboBox.Items.Add(user.Username);
                }

                // Tries to preselect the username from the last session.
                usernameComboBox.SelectedItem = UserSession2.GetLastUsername();

                // Falls back to the first user when the last username matched no entry. With an
                // empty list nothing is selected, and OnLogon then reads a null username.
                if (usernameComboBox.SelectedIndex < 0 && usernameComboBox.Items.Count > 0)
                {
                    usernameComboBox.SelectedIndex = 0;
                }

                // The username is already chosen, so focus goes straight to the password box.
                passwordText.Select();
            }
            else
            {
                usernameComboBox.Visible = false;
            }
        }

        /// <summary>
        /// User wants to logon click
        /// </summary>
        private void OnLogon(object sender, EventArgs e)
        {
            // Visibility decides where the username comes from. The drop-down's SelectedItem is
            // cast to string and is null when nothing is selected.
            string username = usernameText.Visible ? usernameText.Text : (string) usernameComboBox.SelectedItem;

            // The auto-logon checkbox state goes along with the credentials. The returned result
            // carries a status and the message shown on failure.
            var result = ApplicationContainer.GetContainer().Resolve<UserAccountService>().Logon(new LogonCredentials(username, passwordText.Text, autoLogon.Checked));

            if (result.Value == LogonStatus.Success)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The form stays open after a failed logon so the user can try again.
                MessageHelper.ShowError(this, result.Message);
            }
        }

        /// <summary>
        /// User clicks the forgot username link
        /// </summary>
        private void OnForgotUsername(object sender, EventArgs e)
        {
            // The using block disposes the reminder dialog once it closes.
            using (UsernameReminderForm dlg = new UsernameReminderForm())
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// User clicks the forgot password link
        /// </summary>
        private void OnForgotPassword(object sender, EventArgs e)
        {
            using (PasswordResetForm dlg = new PasswordResetForm())
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the controls of the form
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pictureBox = new PictureBox();
            labelUsername = new Label();
            usernameText = new TextBox();
            passwordText = new TextBox();
            labelPassword = new Label();
            autoLogon = new CheckBox();
            logon = new Button();
            cancel = new Button();
            usernameComboBox = new ComboBox();
            forgotUsername = new Label();
            forgotPassword = new Label();
            fieldLengthProvider = new FieldLengthProvider(components);
            helpLink = new HelpLink2();
            ((System.ComponentModel.ISupportInitialize) pictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize) fieldLengthProvider).BeginInit();
            SuspendLayout();
            //
            // pictureBox
            //
            pictureBox.Cursor = Cursors.Default;
            pictureBox.Image = RenvaTia.Properties.Resources.user_lock_48;
            pictureBox.Location = new Point(9, 18);
            pictureBox.Name = "";
            pictureBox.Size = new Size(48, 48);
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.TabIndex = 5;
            pictureBox.TabStop = false;
            //
            // labelUsername
            //
            labelUsername.AutoSize = true;
            labelUsername.Location = new Point(71, 18);
            labelUsername.Name = "";
            labelUsername.Size = new Size(59, 13);
            labelUsername.TabIndex = 160;
            labelUsername.Text = "";
            //
            // usernameText
            //
            usernameText.Location = new Point(136, 15);
            fieldLengthProvider.SetMaxLengthSource(usernameText, EntityFieldLengthSource.EmailUsername);
            usernameText.Name = "";
            usernameText.Size = new Size(245, 21);
            usernameText.TabIndex = 0;
            //
            // passwordText
            //
            passwordText.Location = new Point(136, 42);
            fieldLengthProvider.SetMaxLengthSource(passwordText, EntityFieldLengthSource.UserPassword);
            passwordText.Name = "";
            passwordText.Size = new Size(245, 21);
            passwordText.TabIndex = 1;
            passwordText.UseSystemPasswordChar = true;
            //
            // labelPassword
            //
            labelPassword.AutoSize = true;
            labelPassword.Location = new Point(73, 45);
            labelPassword.Name = "";
            labelPassword.Size = new Size(57, 13);
            labelPassword.TabIndex = 162;
            labelPassword.Text = "";
            //
            // autoLogon
            //
            autoLogon.AutoSize = true;
            autoLogon.Location = new Point(136, 69);
            autoLogon.Name = "";
            autoLogon.Size = new Size(228, 17);
            autoLogon.TabIndex = 2;
            autoLogon.Text = "";
            autoLogon.UseVisualStyleBackColor = true;
            //
            // logon
            //
            logon.Location = new Point(240, 99);
            logon.Name = "";
            logon.Size = new Size(75, 23);
            logon.TabIndex = 3;
            logon.Text = "";
            logon.UseVisualStyleBackColor = true;
            logon.Click += new EventHandler(OnLogon);
            //
            // cancel
            //
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(322, 99);
            cancel.Name = "";
            cancel.Size = new Size(75, 23);
            cancel.TabIndex = 4;
            cancel.Text = "";
            cancel.UseVisualStyleBackColor = true;
            //
            // usernameComboBox
            //
            usernameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            usernameComboBox.FormattingEnabled = true;
            usernameComboBox.Location = new Point(136, 15);
            usernameComboBox.Name = "";
            usernameComboBox.Size = new Size(245, 21);
            usernameComboBox.TabIndex = 0;
            //
            // forgotUsername
            //
            forgotUsername.AutoSize = true;
            forgotUsername.Cursor = Cursors.Hand;
            forgotUsername.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            forgotUsername.ForeColor = Color.Blue;
            forgotUsername.Location = new Point(6, 109);
            forgotUsername.Name = "";
            forgotUsername.Size = new Size(90, 13);
            forgotUsername.TabIndex = 168;
            forgotUsername.Text = "";
            forgotUsername.Click += new EventHandler(OnForgotUsername);
            //
            // forgotPassword
            //
            forgotPassword.AutoSize = true;
            forgotPassword.Cursor = Cursors.Hand;
            forgotPassword.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            forgotPassword.ForeColor = Color.Blue;
            forgotPassword.Location = new Point(94, 109);
            forgotPassword.Name = "";
            forgotPassword.Size = new Size(88, 13);
            forgotPassword.TabIndex = 169;
            forgotPassword.Text = "";
            forgotPassword.Click += new EventHandler(OnForgotPassword);
            //
            // helpLink
            //
            helpLink.Title = "";
            helpLink.Location = new Point(362, 72);
            helpLink.Name = "";
            helpLink.Size = new Size(12, 12);
            helpLink.TabIndex = 170;
            helpLink.HelpUrl = "";
            //
            // LogonForm
            //
            AcceptButton = logon;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new Size(409, 134);
            Controls.Add(helpLink);
            Controls.Add(forgotPassword);
            Controls.Add(forgotUsername);
            Controls.Add(cancel);
            Controls.Add(logon);
            Controls.Add(autoLogon);
            Controls.Add(passwordText);
            Controls.Add(labelPassword);
            Controls.Add(pictureBox);
            Controls.Add(labelUsername);
            Controls.Add(usernameComboBox);
            Controls.Add(usernameText);
            Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Load += new EventHandler(OnLoad);
            ((System.ComponentModel.ISupportInitialize) pictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize) fieldLengthProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
