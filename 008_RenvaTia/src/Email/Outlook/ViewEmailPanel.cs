using System;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Email.Outlook
{
    /// <summary>
    /// Panel for viewing emails
    /// </summary>
    public partial class ViewEmailPanel : OutlookEmailPanel
    {
        // Column identifier for the grid
        static readonly Guid columnID = new Guid("D8D6F39A-219A-4fc3-A511-FEF5F24D1010");

        /// <summary>
        /// Constructor
        /// </summary>
        public ViewEmailPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Will get the predicate used when filtering the entities for the grid.
        /// </summary>
        protected override IPredicate CreateRelationPredicate()
        {
            return EmailOutboundFields.SendStatus == (int) EmailOutboundStatus.Sent &
                   EmailOutboundFields.Visibility == (int) EmailVisibility.Default;
        }

        /// <summary>
        /// Initialize the given dialogs
        /// </summary>
        public override void BindForm(Form dialog)
        {
            base.BindForm(dialog);

            EditMenuItem.Text = "Edit";
            EditMenuItem.Image = Resources.view;
            EditMenuItem.Click += OnEdit;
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
        }

        /// <summary>
        /// Edit the selected email
        /// </summary>
        void OnEdit(object sender, EventArgs e)
        {
            // Should only be one selected
            EditEmail(EmailGrid.SelectionTracker().GetKeys().First());
        }

        /// <summary>
        /// Activation has occured in the grid
        /// </summary>
        void OnActivatedRow(object sender, GridRowEventArgs e)
        {
            // Should only be one selected
            long key = EmailGrid.SelectionTracker().GetKeys().First();

            if (UserSession2.Security.HasPermission(PermissionType.RelatedObjectSendEmail, key))
            {
                EditEmail(key);
            }
        }

        /// <summary>
        /// Open the email with the given ID
        /// </summary>
        private void EditEmail(long emailOutboundID)
        {
            using (OutboundEmailForm dlg = new OutboundEmailForm(emailOutboundID))
            {
                dlg.ShowDialog(this);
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
