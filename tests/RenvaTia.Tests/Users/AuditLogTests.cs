/*
 * Checks that the audit log dialog lists each change with its user, action, reason and detail,
 * newest first. Two audit rows with a unique detail text are saved for a new user, the dialog is
 * shown and closed, and its list rows are picked out by that detail text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users.Audit;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Users
{
    /// <summary>The main window's audit log (PostgreSQL on 127.0.0.1).</summary>
    public class AuditLogTests
    {
        [Fact]
        public void AuditLogShowsAChangeWithItsUserNewestFirst()
        {
            // Unique detail and user name keep other rows in the table from matching.
            string detail = "audit-" + Guid.NewGuid().ToString("N");
            string username = "auditor-" + Guid.NewGuid().ToString("N").Substring(0, 8);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.CreateSchema();
                UserEntity user = Filled(new UserEntity { Username = username, Email = "", IsAdmin = false, IsDeleted = false });
                Assert.True(adapter.SaveEntity(user));
                // Dates years ahead put both rows after any other rows in time; the Delete row is
                // a year later than the Update row.
                Assert.True(adapter.SaveEntity(Filled(new AuditEntity { UserID = user.UserID, Action = (int) AuditActionType.Update, Reason = (int) AuditReasonType.Default, ReasonDetail = detail + "-older", Date = DateTime.UtcNow.AddYears(5) })));
                Assert.True(adapter.SaveEntity(Filled(new AuditEntity { UserID = user.UserID, Action = (int) AuditActionType.Delete, Reason = (int) AuditReasonType.Action, ReasonDetail = detail, Date = DateTime.UtcNow.AddYears(6) })));
            }

            using (AuditLogDlg dlg = new AuditLogDlg())
            {
                dlg.Show();
                ListView list = dlg.Controls.OfType<ListView>().Single();
                // The fifth column holds the detail; a prefix match picks both rows, since the
                // older one's detail adds a suffix.
                ListViewItem[] rows = list.Items.Cast<ListViewItem>().Where(i => i.SubItems[4].Text.StartsWith(detail)).ToArray();
                dlg.Close();

                Assert.Equal(2, rows.Length);
                // Skipping the first column leaves user, action, reason and detail; the newer
                // Delete row must come first.
                Assert.Equal(new[] { username, "Delete", "Action", detail }, rows[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
                Assert.Equal("Update", rows[1].SubItems[2].Text);
            }
        }
    }
}
