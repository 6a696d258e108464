using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Email.Outlook
{
    /// <summary>
    /// Panel for viewing/editing emails in the outbox
    /// </summary>
    public partial class PendingEmailPanel : OutlookEmailPanel
    {
        // Column identifier for the grid
        static readonly Guid columnID = new Guid("0CB06CC1-12C3-4db0-9097-A55C0CB4DBD0");

        // Flag to allow an action to bypass user prompts
        bool ignoreUserPromptsAndSave;

        /// <summary>
        /// Constructor
        /// </summary>
        public PendingEmailPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the given dialogs
        /// </summary>
        public override void BindForm(Form dialog)
        {
            base.BindForm(dialog);

            EditMenuItem.Click += OnEdit;

            dialog.FormClosing += OnClosing;
        }

        /// <summary>
        /// Will get the predicate used when filtering the entities for the grid.
        /// </summary>
        protected override IPredicate CreateRelationPredicate()
        {
            return EmailOutboundFields.SendStatus != (int) EmailOutboundStatus.Sent &
                   EmailOutboundFields.Visibility != (int) EmailVisibility.ManualCenter;
        }

        /// <summary>
        /// Get the column to use for the grid
        /// </summary>
        protected override GridColumnDefinition CreateGridLayout()
        {
            return new ColumnDefinition(columnID, GridColumnContext.EmailOutbound, new Action<ColumnLayout>(ApplyDefaultLayout));
        }

        /// <summary>
        /// Check the state to enable / disable buttons
        /// </summary>
        protected override void UpdateButtonState()
        {
            base.UpdateButtonState();

            editButton.Enabled = editButton.Visible &&
                                 EmailGrid.SelectionTracker().GetCount() == 1 &&
                                 UserSession2.Security.HasPermission(PermissionType.RelatedObjectSendEmail, EmailGrid.SelectionTracker().GetKeys().First());

            sendReceiveButton.Enabled = EmailGrid.SelectionTracker().GetCount() > 0;
        }

        /// <summary>
        /// Edit the selected email
        /// </summary>
        void OnEdit(object sender, EventArgs e)
        {
            OpenEmail(EmailGrid.SelectionTracker().GetKeys().First());
        }

        /// <summary>
        /// Activate has happened in the grid
        /// </summary>
        void OnActivatedRow(object sender, GridRowEventArgs e)
        {
            long key = EmailGrid.SelectionTracker().GetKeys().First();

            if (UserSession2.Security.HasPermission(PermissionType.RelatedObjectSendEmail, key))
            {
                OpenEmail(key);
            }
        }

        /// <summary>
        /// Open the email with the given id for editing
        /// </summary>
        private void OpenEmail(long emailOutboundID)
        {
            using (OutboundEmailDialog dlg = new OutboundEmailDialog(emailOutboundID))
            {
                dlg.ShowDialog(this);
            }

            // The entity was probably updated, so reload the grid
            RefreshGrid();
        }

        /// <summary>
        /// Send/Receive the selected emails
        /// </summary>
        void OnSendReceive(object sender, EventArgs e)
        {
            ignoreUserPromptsAndSave = true;

            EmailOutbox.Enqueue(GetSelectedEmails(true));

            EmailOutbox.Send(this);
        }

        /// <summary>
        /// Get either the selected emails or all of them, asking what to do with the ones that are held back
        /// </summary>
        private List<EmailOutboundEntity> GetSelectedEmails(bool selectedOnly)
        {
            List<EmailOutboundEntity> emails = selectedOnly
                ? EmailGrid.SelectionTracker().GetKeys().Select(id => (EmailOutboundEntity) EmailGrid.GetPager().GetEntity(id)).ToList()
                : EmailGrid.GetPager().GetKeys().Select(id => (EmailOutboundEntity) EmailGrid.GetPager().GetEntity(id)).ToList();

            if (emails.Count(email => email.DontSendBefore.HasValue && email.DontSendBefore > DateTime.UtcNow) > 0)
            {
                if (MessageHelper.ShowQuestion(this, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo, "") == DialogResult.No)
                {
                    emails = emails.Where(email => !email.DontSendBefore.HasValue || email.DontSendBefore <= DateTime.UtcNow).ToList();
                }
                else
                {
                    using (DataConnection2 adapter = DataConnection2.Create(false))
                    {
                        foreach (EmailOutboundEntity email in emails.Where(email => email.DontSendBefore.HasValue && email.DontSendBefore > DateTime.UtcNow))
                        {
                            email.DontSendBefore = null;
                            adapter.SaveAndRefetch(email);
                        }
                    }
                }
            }

            return emails;
        }

        /// <summary>
        /// Send/Receive all emails
        /// </summary>
        void OnSendReceiveAll(object sender, EventArgs e)
        {
            ignoreUserPromptsAndSave = true;

            EmailOutbox.Enqueue(GetSelectedEmails(false));

            EmailOutbox.Send(this);
        }


        /// <summary>
        /// Ensure all edits are saved
        /// </summary>
        void OnClosing(object sender, FormClosingEventArgs e)
        {
            if (ignoreUserPromptsAndSave)
            {
                EmailOutboundEntity updatedEmailOutboundEntity = new EmailOutboundEntity
                    {
                        SendStatus = (int)EmailOutboundStatus.Pending,
                        SendAttemptLastError = string.Empty
                    };

                using (DataConnection2 sqlAdapter = new DataConnection2())
                {
                    sqlAdapter.UpdateEntitiesDirectly(
                        updatedEmailOutboundEntity,
                        new RelationPredicateBucket(
                            (EmailOutboundFields.SendStatus == (int) EmailOutboundStatus.SendRetry &
                            EmailOutboundFields.DontSendBefore != DBNull.Value) &
                             EmailOutboundFields.DontSendBefore > DateTime.UtcNow));
                }
            }
        }

        /// <summary>
        /// Dispose of any resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
