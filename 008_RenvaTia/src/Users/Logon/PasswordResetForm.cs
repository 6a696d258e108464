/*
 * Resets a user's password after an administrator logs on in the same dialog. OK first
 * authenticates the administrator and checks the admin flag. It then looks up exactly one
 * non-deleted user with the trimmed username, stores the hash of the new password and saves the
 * entity. Any failure shows an error and leaves the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Users.Logon
{
    /// <summary>
    /// "Forgot password": an administrator sets a new password for the user, logging on to allow it
    /// </summary>
    public class PasswordResetForm : Form
    {
        readonly TextBox usernameText = new TextBox { Location = new Point(140, 12), Width = 160 };
        readonly TextBox newPasswordText = new TextBox { Location = new Point(140, 40), Width = 160, UseSystemPasswordChar = true };
        readonly TextBox adminText = new TextBox { Location = new Point(140, 68), Width = 160 };
        readonly TextBox adminPasswordText = new TextBox { Location = new Point(140, 96), Width = 160, UseSystemPasswordChar = true };

        /// <summary>
        /// Constructor
        /// </summary>
        public PasswordResetForm()
        {
            Text = "Forgot Password";
            ClientSize = new Size(314, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;

            Button ok = new Button { Text = "OK", Location = new Point(146, 128) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(227, 128), DialogResult = DialogResult.Cancel };
            // OK has no DialogResult, so the dialog closes only when OnOK sets one after a
            // successful save.
            ok.Click += OnOK;

            string[] labels = { "Username:", "New password:", "Administrator:", "Admin password:" };
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(12, 15 + 28 * i), AutoSize = true });
            }

            Controls.AddRange(new Control[] { usernameText, newPasswordText, adminText, adminPasswordText, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Set the new password if the administrator's logon is right
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            // Only the target username is trimmed; the administrator name and both passwords are
            // passed exactly as typed.
            UserEntity admin = UserManager.Authenticate(adminText.Text, adminPasswordText.Text);
            if (admin == null || !admin.IsAdmin)
            {
                MessageHelper.ShowError(this, "The administrator username or password is not correct.");
                return;
            }

            // A count other than one, whether no match or several, gives the same "no user"
            // message, and nothing is saved.
            UserCollection users = UserCollection.Fetch(DataConnection2.GetDefault(), UserFields.Username == usernameText.Text.Trim() & UserFields.IsDeleted == false);
            if (users.Count != 1)
            {
                MessageHelper.ShowError(this, "There is no user '" + usernameText.Text.Trim() + "'.");
                return;
            }

            // Only the hash is stored, never the typed password.
            users[0].Password = UserManager.HashPassword(newPasswordText.Text);
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(users[0]);
            }

            MessageHelper.ShowInformation(this, "The password has been changed.");
            DialogResult = DialogResult.OK;
        }
    }
}
