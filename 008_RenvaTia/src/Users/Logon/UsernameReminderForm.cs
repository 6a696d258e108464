/*
 * Looks up the active accounts that use the entered email address and lists their usernames in a
 * message. If none is found, it reports that and stays open. If one or more are found, it closes
 * with OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Users.Logon
{
    /// <summary>
    /// "Forgot username": shows the usernames of the active accounts that have the email address the user enters
    /// </summary>
    public class UsernameReminderForm : Form
    {
        readonly TextBox emailText = new TextBox { Location = new Point(12, 30), Width = 290 };

        /// <summary>
        /// Constructor
        /// </summary>
        public UsernameReminderForm()
        {
            Text = "Forgot Username";
            ClientSize = new Size(314, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;

            Button ok = new Button { Text = "OK", Location = new Point(146, 65) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(227, 65), DialogResult = DialogResult.Cancel };
            // OK has no DialogResult, so the form stays open when no account matches and closes
            // only once names are shown.
            ok.Click += OnOK;

            Controls.Add(new Label { Text = "Email address of your account:", Location = new Point(12, 10), AutoSize = true });
            Controls.AddRange(new Control[] { emailText, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Show the usernames for the email address
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            string email = emailText.Text.Trim();

            // The email is trimmed before the lookup and must equal the stored address; deleted
            // accounts are never listed.
            UserCollection users = UserCollection.Fetch(DataConnection2.GetDefault(), UserFields.Email == email & UserFields.IsDeleted == false);
            if (users.Count == 0)
            {
                MessageHelper.ShowInformation(this, "No user has the email address '" + email + "'.");
                return;
            }

            // Several matches are joined with commas; for example, two accounts named ann and bob
            // give "ann, bob".
            MessageHelper.ShowInformation(this, "The username for '" + email + "': " + string.Join(", ", users.Select(u => u.Username)));
            DialogResult = DialogResult.OK;
        }
    }
}
