using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Connection;

namespace RenvaTia.Email.Outlook
{
    /// <summary>
    /// Edits the addresses and subject of an outbound email not yet sent; OK saves them
    /// </summary>
    public class OutboundEmailDialog : OutboundEmailForm
    {
        /// <summary>
        /// Constructor: reads the email with the given ID
        /// </summary>
        public OutboundEmailDialog(long emailOutboundID) : base(emailOutboundID)
        {
            bool editable = Email.SendStatus != (int) EmailOutboundStatus.Sent;
            ToBox.ReadOnly = CcBox.ReadOnly = BccBox.ReadOnly = SubjectBox.ReadOnly = !editable;

            Button save = new Button { Text = "OK", Location = new Point(392, 407), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Enabled = editable };
            save.Click += OnSave;
            AcceptButton = save;
            Controls.Add(save);
        }

        void OnSave(object sender, EventArgs e)
        {
            Email.ToList = ToBox.Text.Trim();
            Email.CcList = CcBox.Text.Trim();
            Email.BccList = BccBox.Text.Trim();
            Email.Subject = SubjectBox.Text.Trim();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(Email);
            }

            DialogResult = DialogResult.OK;
        }
    }
}
