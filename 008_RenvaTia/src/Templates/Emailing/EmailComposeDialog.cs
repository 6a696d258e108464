using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Outlook;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// Creates the emails of a template for the given keys and shows them; each can be opened to change its addresses and
    /// subject. Send keeps them as the emails to send; closing otherwise deletes them again.
    /// </summary>
    public class EmailComposeDialog : Form
    {
        readonly TemplateEntity template;
        readonly List<long> keys;
        readonly List<EmailOutboundEntity> sentEmails = new List<EmailOutboundEntity>();
        readonly ListBox emailList;
        readonly Button send;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailComposeDialog(TemplateEntity template, IEnumerable<long> keys)
        {
            this.template = template;
            this.keys = keys.ToList();

            Text = template.Name;
            ClientSize = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            emailList = new ListBox
            {
                Location = new Point(12, 12), Size = new Size(456, 264), IntegralHeight = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            emailList.DoubleClick += OnEditEmail;

            send = new Button { Text = "Send", Location = new Point(312, 285), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Enabled = false };
            send.Click += OnSend;
            Button cancel = new Button { Text = "Cancel", Location = new Point(393, 285), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            AcceptButton = send;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { emailList, send, cancel });

            Load += OnLoad;
            FormClosed += OnClosed;
        }

        /// <summary>
        /// The emails created from the template (none once the dialog is closed without sending)
        /// </summary>
        public List<EmailOutboundEntity> CreatedModel { get; } = new List<EmailOutboundEntity>();

        /// <summary>
        /// The emails the user chose to send
        /// </summary>
        public List<EmailOutboundEntity> GetSentEmails() => sentEmails;

        /// <summary>
        /// Create the emails
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            try
            {
                CreatedModel.AddRange(TemplateEmailJob.CreateForIds(template, keys).GenerateEmails());
            }
            catch (EmailException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }

            ShowEmails();
            send.Enabled = CreatedModel.Count > 0;
        }

        /// <summary>
        /// List the created emails by recipients and subject
        /// </summary>
        void ShowEmails()
        {
            emailList.Items.Clear();
            emailList.Items.AddRange(CreatedModel.Select(email => (object) string.Format("{0}: {1}", email.ToList, email.Subject)).ToArray());
        }

        /// <summary>
        /// Open the chosen email to change its addresses and subject
        /// </summary>
        void OnEditEmail(object sender, EventArgs e)
        {
            int index = emailList.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            using (OutboundEmailDialog dlg = new OutboundEmailDialog(CreatedModel[index].EmailOutboundID))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            EmailOutboundEntity email = new EmailOutboundEntity(CreatedModel[index].EmailOutboundID);
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntity(email);
            }

            CreatedModel[index] = email;
            ShowEmails();
            emailList.SelectedIndex = index;
        }

        /// <summary>
        /// Keep the created emails as those to send
        /// </summary>
        void OnSend(object sender, EventArgs e)
        {
            sentEmails.AddRange(CreatedModel);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closed without sending: the created emails are deleted
        /// </summary>
        void OnClosed(object sender, FormClosedEventArgs e)
        {
            if (sentEmails.Count > 0 || CreatedModel.Count == 0)
            {
                return;
            }

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                foreach (EmailOutboundEntity email in CreatedModel)
                {
                    adapter.DeleteEntity(new EmailOutboundEntity(email.EmailOutboundID));
                }

                adapter.Commit();
            }

            CreatedModel.Clear();
        }
    }
}
