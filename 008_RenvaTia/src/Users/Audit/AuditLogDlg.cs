/*
 * Shows the audit trail in a read-only list. When the form loads, it fetches up to MaxRows audit
 * records, newest first, and all users. Each record's user id is then mapped to a username, and
 * its action and reason codes to enum names. The list is filled in one batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// The audit log (the main window's audit button): each audited action, newest first, with who made it,
    /// what it was and why
    /// </summary>
    public class AuditLogDlg : Form
    {
        // The most rows the log shows at once
        const int MaxRows = 1000;

        readonly ListView auditList = new ListView();

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditLogDlg()
        {
            Text = "Audit Log";
            Width = 720;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;

            auditList.Dock = DockStyle.Fill;
            auditList.View = View.Details;
            auditList.FullRowSelect = true;
            auditList.Columns.Add("Date", 150);
            auditList.Columns.Add("User", 120);
            auditList.Columns.Add("Action", 110);
            auditList.Columns.Add("Reason", 110);
            auditList.Columns.Add("Detail", 200);

            Button closeButton = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(auditList);
            Controls.Add(closeButton);
            CancelButton = closeButton;

            // The database is only read when the form is first shown, not when it is constructed.
            Load += OnLoad;
        }

        /// <summary>
        /// Fill the log from the database
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            EntityCollection<AuditEntity> audits = new EntityCollection<AuditEntity>();
            EntityCollection<UserEntity> users = new EntityCollection<UserEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                // The null filter fetches all records; the row limit is applied after the
                // descending sort by date, so the oldest records beyond the limit are the ones
                // left out.
                adapter.FetchEntityCollection(audits, null, MaxRows, new SortExpression(AuditFields.Date | SortOperator.Descending));
                adapter.FetchEntityCollection(users, null);
            }

            // ToDictionary throws if two users share a UserID.
            Dictionary<long, string> userNames = users.ToDictionary(u => u.UserID, u => u.Username);

            auditList.BeginUpdate();
            auditList.Items.Clear();

            foreach (AuditEntity audit in audits)
            {
                // ToLocalTime treats a date of unspecified kind as UTC. A user id missing from the
                // dictionary shows as its number, and an action or reason code with no enum member
                // also shows as its number.
                auditList.Items.Add(new ListViewItem(new[]
                {
                    audit.Date.ToLocalTime().ToString("g"),
                    userNames.TryGetValue(audit.UserID, out string name) ? name : audit.UserID.ToString(),
                    ((AuditActionType) audit.Action).ToString(),
                    ((AuditReasonType) audit.Reason).ToString(),
                    audit.ReasonDetail ?? ""
                }));
            }

            auditList.EndUpdate();
        }
    }
}
