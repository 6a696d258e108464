/*
 * Shows a form where the user picks Local System or another account for a service, and checks the
 * other account before accepting it. Both radio buttons share one handler, which enables the three
 * text boxes only while the other-account option is checked. The OK button first checks that a
 * username and a password are filled in. It then validates them against a domain or the local
 * machine through PrincipalContext, and sets DialogResult to OK only when both checks pass.
 * UserName, Password and Domain read the trimmed text boxes and return empty strings while Local
 * System is selected.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices.AccountManagement;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Services.Hosting.Windows
{
    /// <summary>
    /// Dialog that lets the user choose between the Local System account and another account
    /// for running a service, and validates the credentials of the other account.
    /// </summary>
    public class CredentialsDialog : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private Label labelInfo;
        private Label labelUsername;
        private Label labelDomain;
        private Label labelPassword;
        private TextBox textUsername;
        private TextBox textPassword;
        private TextBox textDomain;
        private Label labelDomainHint;
        private Button ok;
        private RadioButton RadioServiceUser;
        private RadioButton RadioCustom;

        /// <summary>
        /// Constructor
        /// </summary>
        public CredentialsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Indicates if an account other than Local System should be used.
        /// </summary>
        public bool UseOtherAccount => RadioCustom.Checked;

        /// <summary>
        /// Gets the username the user has entered for the service.
        /// </summary>
        /// <returns>
        /// The username the user has entered; otherwise, an empty string if Local System is selected.
        /// </returns>
        public string UserName => !RadioServiceUser.Checked ? textUsername.Text.Trim() : "";

        /// <summary>
        /// Gets the password the user has entered for the service.
        /// </summary>
        /// <returns>The password the user has entered; otherwise, an empty string if Local System is selected.</returns>
        public string Password => !RadioServiceUser.Checked ? textPassword.Text.Trim() : "";

        /// <summary>
        /// Gets the domain the user has entered for the service.
        /// </summary>
        /// <returns>The domain the user has entered, null if none was entered, or an empty string if Local System is selected.</returns>
        public string Domain
        {
            get
            {
                if (!RadioServiceUser.Checked)
                {
                    string domain = textDomain.Text.Trim();
                    // A blank domain becomes null rather than empty, and ValidateCredentials reads
                    // that as a local machine account; for example, "  " trims to "" and returns
                    // null.
                    return !string.IsNullOrEmpty(domain) ? domain : null;
                }

                // An empty string here, unlike the null above, marks the Local System choice.
                return "";
            }
        }

        /// <summary>
        /// Domain radio button CheckedChanged handler
        /// </summary>
        private void OnDomainCheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise this handler, so one click fires it twice. Reading
            // RadioCustom each time gives the same result on both calls. The text boxes start
            // disabled to match the default Local System choice.
            textUsername.Enabled = RadioCustom.Checked;
            textPassword.Enabled = RadioCustom.Checked;
            textDomain.Enabled = RadioCustom.Checked;
        }

        /// <summary>
        /// User ok'd the dialog
        /// </summary>
        private void OnOk(object sender, EventArgs e)
        {
            // The && short-circuit means the directory is only contacted once both fields are
            // non-empty. When either check fails, DialogResult stays unset and the form remains
            // open after the message.
            if (ValidateUsername() && ValidateCredentials())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Validate credentials
        /// </summary>
        private bool ValidateCredentials()
        {
            // Local System needs no username or password, so there is nothing to verify.
            if (RadioServiceUser.Checked)
            {
                return true;
            }

            // The wait cursor shows while the credential check below may block on the network.
            Cursor.Current = Cursors.WaitCursor;
            bool passed = false;

            ContextType contextType = ContextType.Domain;
            // Domain is read again here, so a blank box picks a Machine context. For example,
            // "CORP" gives a Domain context for CORP, and an empty box gives the local computer,
            // because the context name is then null.
            if (string.IsNullOrEmpty(Domain))
            {
                contextType = ContextType.Machine;
            }

            try
            {
                using (PrincipalContext context = new PrincipalContext(contextType, Domain))
                {
                    // Wrong credentials make this return false rather than throw, which leads to
                    // the BadCredentials message.
                    passed = context.ValidateCredentials(UserName, Password);
                }

                if (!passed)
                {
                    MessageHelper.ShowError(this, EnumHelper.GetDescription(ServiceConfigurationStatus.BadCredentials));
                }
            }
            catch (PrincipalServerDownException)
            {
                // An unreachable server leaves passed false, so the dialog stays open. Other
                // exceptions from the lookup propagate out of the click handler.
                MessageHelper.ShowError(this, EnumHelper.GetDescription(ServiceConfigurationStatus.CannotVerifyCredentials));
            }

            return passed;
        }

        /// <summary>
        /// Validate username
        /// </summary>
        private bool ValidateUsername()
        {
            if (RadioServiceUser.Checked)
            {
                return true;
            }

            bool passed = false;

            // All problems are gathered before anything is shown, so the user sees every missing
            // field at once; if both fields are blank, the message has two lines.
            StringBuilder validation = new StringBuilder();
            if (string.IsNullOrEmpty(UserName))
            {
                validation.AppendLine(EnumHelper.GetDescription(ServiceConfigurationStatus.NoUser));
            }

            if (string.IsNullOrEmpty(Password))
            {
                validation.AppendLine(EnumHelper.GetDescription(ServiceConfigurationStatus.NoPassword));
            }

            if (validation.Length > 0)
            {
                MessageHelper.ShowMessage(this, validation.ToString());
            }
            else
            {
                passed = true;
            }

            return passed;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class cleanup runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInfo = new Label();
            this.labelUsername = new Label();
            this.labelDomain = new Label();
            this.labelPassword = new Label();
            this.textUsername = new TextBox();
            this.textPassword = new TextBox();
            this.textDomain = new TextBox();
            this.labelDomainHint = new Label();
            this.ok = new Button();
            this.RadioServiceUser = new RadioButton();
            this.RadioCustom = new RadioButton();
            this.SuspendLayout();
            //
            // labelInfo
            //
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(325, 13);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Select the account the service should run under.";
            //
            // labelUsername
            //
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new Point(40, 84);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new Size(62, 13);
            this.labelUsername.TabIndex = 1;
            this.labelUsername.Text = "Username:";
            this.labelUsername.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelDomain
            //
            this.labelDomain.AutoSize = true;
            this.labelDomain.Location = new Point(56, 138);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new Size(46, 13);
            this.labelDomain.TabIndex = 5;
            this.labelDomain.Text = "Domain:";
            this.labelDomain.TextAlign = ContentAlignment.MiddleRight;
            //
            // labelPassword
            //
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(45, 111);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(57, 13);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "Password:";
            this.labelPassword.TextAlign = ContentAlignment.MiddleRight;
            //
            // textUsername
            //
            this.textUsername.Enabled = false;
            this.textUsername.Location = new Point(106, 81);
            this.textUsername.Name = "textUsername";
            this.textUsername.Size = new Size(216, 21);
            this.textUsername.TabIndex = 2;
            //
            // textPassword
            //
            this.textPassword.Enabled = false;
            this.textPassword.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.textPassword.Location = new Point(106, 108);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '•';
            this.textPassword.Size = new Size(216, 21);
            this.textPassword.TabIndex = 4;
            //
            // textDomain
            //
            this.textDomain.Enabled = false;
            this.textDomain.Location = new Point(106, 135);
            this.textDomain.Name = "textDomain";
            this.textDomain.Size = new Size(216, 21);
            this.textDomain.TabIndex = 6;
            //
            // labelDomainHint
            //
            this.labelDomainHint.AutoSize = true;
            this.labelDomainHint.ForeColor = SystemColors.GrayText;
            this.labelDomainHint.Location = new Point(103, 159);
            this.labelDomainHint.Name = "labelDomainHint";
            this.labelDomainHint.Size = new Size(76, 13);
            this.labelDomainHint.TabIndex = 7;
            this.labelDomainHint.Text = "(optional)";
            //
            // ok
            //
            this.ok.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ok.Location = new Point(261, 188);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 8;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.OnOk);
            //
            // RadioServiceUser
            //
            this.RadioServiceUser.AutoSize = true;
            this.RadioServiceUser.Checked = true;
            this.RadioServiceUser.Location = new Point(23, 34);
            this.RadioServiceUser.Name = "RadioServiceUser";
            this.RadioServiceUser.Size = new Size(87, 17);
            this.RadioServiceUser.TabIndex = 9;
            this.RadioServiceUser.TabStop = true;
            this.RadioServiceUser.Text = "Local System";
            this.RadioServiceUser.UseVisualStyleBackColor = true;
            this.RadioServiceUser.CheckedChanged += new EventHandler(this.OnDomainCheckedChanged);
            //
            // RadioCustom
            //
            this.RadioCustom.AutoSize = true;
            this.RadioCustom.Location = new Point(23, 58);
            this.RadioCustom.Name = "RadioCustom";
            this.RadioCustom.Size = new Size(93, 17);
            this.RadioCustom.TabIndex = 10;
            this.RadioCustom.Text = "Other account";
            this.RadioCustom.UseVisualStyleBackColor = true;
            this.RadioCustom.CheckedChanged += new EventHandler(this.OnDomainCheckedChanged);
            //
            // CredentialsDialog
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(348, 223);
            this.ControlBox = false;
            this.Controls.Add(this.RadioCustom);
            this.Controls.Add(this.RadioServiceUser);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.labelDomainHint);
            this.Controls.Add(this.textDomain);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(this.textUsername);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.labelInfo);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(305, 219);
            this.Name = "CredentialsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Service Account";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
