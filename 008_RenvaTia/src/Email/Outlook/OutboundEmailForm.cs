using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Email.Outlook
{
    /// <summary>
    /// Shows an outbound email: its sender, addresses, subject and plain text
    /// </summary>
    public class OutboundEmailForm : Form
    {
        /// <summary>
        /// The email shown
        /// </summary>
        protected readonly EmailOutboundEntity Email;

        /// <summary>
        /// The address lines and subject, editable only where a derived form allows
        /// </summary>
        protected readonly TextBox ToBox, CcBox, BccBox, SubjectBox;

        /// <summary>
        /// Constructor: reads the email with the given ID
        /// </summary>
        public OutboundEmailForm(long emailOutboundID)
        {
            Email = new EmailOutboundEntity(emailOutboundID);
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntity(Email);
            }

            Text = Email.Subject;
            ClientSize = new Size(560, 440);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            AddLine("From:", 12, Email.FromAddress);
            ToBox = AddLine("To:", 39, Email.ToList);
            CcBox = AddLine("Cc:", 66, Email.CcList);
            BccBox = AddLine("Bcc:", 93, Email.BccList);
            SubjectBox = AddLine("Subject:", 120, Email.Subject);

            TextBox body = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Location = new Point(12, 150), Size = new Size(536, 248),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, Text = EmailOutbox.ReadPlainPart(Email)
            };
            Button close = new Button { Text = "Close", Location = new Point(473, 407), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            CancelButton = close;
            Controls.AddRange(new Control[] { body, close });
        }

        TextBox AddLine(string caption, int top, string value)
        {
            TextBox box = new TextBox { Location = new Point(70, top), Size = new Size(478, 21), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, ReadOnly = true, Text = value };
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            Controls.Add(box);
            return box;
        }
    }
}
