/*
 * Opens OutboundEmailDialog once for a pending email and once for a sent one. For the pending
 * email, the test changes the To box, calls the dialog's non-public OnSave through reflection as
 * the Save button would, and rereads the row. This confirms that the trimmed new address was
 * stored and the subject kept. For the sent email, the To box must be read-only and the accept
 * button disabled. Rows are deleted in the finally block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Outlook;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Email
{
    /// <summary>Opening an outbound email from the outbox panels (PostgreSQL on 127.0.0.1): a waiting one can be re-addressed, a sent one only read.</summary>
    public class OutboundEmailDialogTests
    {
        [Fact]
        public void WaitingEmailIsReaddressedAndSentOneOnlyShown()
        {
            DataConnection2.GetDefault().CreateSchema();
            EmailAccountEntity account = Filled(new EmailAccountEntity { AccountName = "dialog-" + Guid.NewGuid().ToString("N").Substring(0, 20), EmailAddress = "sales@example.com" });
            EmailOutboundEntity waiting = null, sent = null;

            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(account, true);
                    waiting = Filled(new EmailOutboundEntity { AccountID = account.EmailAccountID, SendStatus = (int) EmailOutboundStatus.Pending, ToList = "old@example.com", Subject = "Order 1001" });
                    sent = Filled(new EmailOutboundEntity { AccountID = account.EmailAccountID, SendStatus = (int) EmailOutboundStatus.Sent, ToList = "ann@example.com", Subject = "Order 1002" });
                    adapter.SaveEntity(waiting, true);
                    adapter.SaveEntity(sent, true);
                }

                using (OutboundEmailDialog dlg = new OutboundEmailDialog(waiting.EmailOutboundID))
                {
                    // The To box is found by the address it shows, and Single fails if no box or
                    // more than one holds it; the spaces around the new address test the trimming
                    // on save.
                    dlg.Controls.OfType<TextBox>().Single(b => b.Text == "old@example.com").Text = " new@example.com ";
                    // OnSave is a non-public event handler, so it is invoked through reflection
                    // with a null sender and empty event args.
                    typeof(OutboundEmailDialog).GetMethod("OnSave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
                    // A DialogResult of OK shows that the save went through.
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }

                // Reading the row back checks what actually reached the database.
                EmailOutboundEntity reread = new EmailOutboundEntity(waiting.EmailOutboundID);
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntity(reread);
                }
                Assert.Equal("new@example.com", reread.ToList);
                Assert.Equal("Order 1001", reread.Subject);

                using (OutboundEmailDialog dlg = new OutboundEmailDialog(sent.EmailOutboundID))
                {
                    Assert.True(dlg.Controls.OfType<TextBox>().Single(b => b.Text == "ann@example.com").ReadOnly);
                    // The accept button is disabled, so a sent email cannot be saved again from
                    // the dialog.
                    Assert.False(((Button) dlg.AcceptButton).Enabled);
                }
            }
            finally
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    foreach (CommonEntityBase entity in new CommonEntityBase[] { waiting, sent, account })
                    {
                        if (entity != null && !entity.IsNew)
                        {
                            adapter.DeleteEntity(entity);
                        }
                    }
                }
            }
        }
    }
}
