using Divelements.SandGrid;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Email;
using RenvaTia.Email.Outlook;
using RenvaTia.Common.Threading;
using RenvaTia.Filters;
using RenvaTia.Templates.Controls;
using RenvaTia.Templates.Emailing;
using RenvaTia.UI;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Panel for displaying email outbounds of an order.
    /// </summary>
    public partial class EmailOutboundPanel : SelectedKeyPanel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EmailOutboundPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize(Guid key, GridColumnContext columnDefinition, Action<ColumnLayout> columnClickCallback)
        {
            base.Initialize(key, columnDefinition, columnClickCallback);

            copyToolStripMenuItem.DropDownItems.AddRange(grid.CreateContextMenuItems(false));
        }

        /// <summary>
        /// EntityType of the panel
        /// </summary>
        public override EntityType EntityType => EntityType.EmailOutboundEntity;

        /// <summary>
        /// Scopes the panel has the option of updating for
        /// </summary>
        public override FilterTarget[] FilterTargets => new[] { FilterTarget.Orders, FilterTarget.Customers };

        /// <summary>
        /// Creates the page to use to fetch the email outbounds for the current relation value
        /// </summary>
        protected override GridPage CreatePage(long relationValue)
        {
            // Set the create button
            pagerLink.Visible = UserSession2.Security.HasPermission(PermissionType.EntityTypeSendEmail, relationValue);

            RelationPredicateBucket bucket = new RelationPredicateBucket(
                EmailOutboundRelationFields.RelationType == EmailOutboundRelationType.Object &
                EmailOutboundFields.Visibility == (int) EmailVisibility.Default);
            bucket.Relations.Add(EmailOutboundEntity.Relations.EmailOutboundRelationEntityUsingEmailOutboundID);

            PredicateExpression parentIdPredicate = new PredicateExpression(EmailOutboundRelationFields.EntityID == relationValue);

            // For customers, we also want to include the outbound emails for its orders
            if (EntityCollectionHelper.ResolveEntityType(relationValue) == EntityType.CustomerEntity)
            {
                FieldCompareSetPredicate customerEmailsPredicate = new FieldCompareSetPredicate(
                    EmailOutboundRelationFields.EntityID,
                    null,
                    OrderFields.OrderID,
                    null,
                    SetOperator.In,
                    OrderFields.CustomerID == relationValue);

                parentIdPredicate.AddWithOr(customerEmailsPredicate);
            }

            bucket.PredicateExpression.AddWithAnd(parentIdPredicate);

            return new PredicatePagingSource(EntityType.EmailOutboundEntity, bucket);
        }

        /// <summary>
        /// View email action clicked from the grid
        /// </summary>
        private void OnViewEmail(object sender, GridActionEventArgs e)
        {
            EntityRow row = e.Row;

            if (row.Entity == null)
            {
                MessageHelper.ShowError(this, "s");
                return;
            }

            EmailOutboundEntity outbound = row.Entity as EmailOutboundEntity;

            GridLinkAction action = (GridLinkAction) ((GridActionDisplayType) e.GetColumn().DisplayType).ActionData;

            if (action == GridLinkAction.Delete)
            {
                DeleteEmail(outbound.EmailOutboundID);
            }

            if (action == GridLinkAction.Edit)
            {
                if (outbound.SendStatus == (int) EmailOutboundStatus.Sent)
                {
                    ViewSentEmail(outbound.EmailOutboundID);
                }
                else
                {
                    EditEmail(outbound.EmailOutboundID);
                }
            }
        }


        /// <summary>
        /// Edit the email when the context menu edit button is clicked
        /// </summary>
        private void OnEdit(object sender, EventArgs e)
        {
            if (grid.SelectionTracker().GetCount() == 1)
            {
                EditFromContext(grid.SelectionTracker().GetKeys().First());
            }
        }

        /// <summary>
        /// Delete email when the context menu button is clicked
        /// </summary>
        private void OnDelete(object sender, EventArgs e)
        {
            if (grid.SelectionTracker().GetCount() == 1)
            {
                DeleteEmail(grid.SelectionTracker().GetKeys().First());
            }
        }

        /// <summary>
        /// Edit the email
        /// </summary>
        protected override void OnEntityActivated(long entityID)
        {
            EditFromContext(entityID);
        }

        /// <summary>
        /// Editing the email from the context menu DropDown
        /// </summary>
        private void EditFromContext(long entityID)
        {
            EmailOutboundEntity outbound = (EmailOutboundEntity) OrderLoader.GetEntity(entityID);

            if (outbound != null && UserSession2.Security.HasPermission(PermissionType.RelatedObjectSendEmail, entityID))
            {
                if (outbound.SendStatus == (int) EmailOutboundStatus.Sent)
                {
                    ViewSentEmail(outbound.EmailOutboundID);
                }
                else
                {
                    EditEmail(outbound.EmailOutboundID);
                }
            }
        }

        /// <summary>
        /// View the sent email in an editor.
        /// </summary>
        private void ViewSentEmail(long emailOutboundID)
        {
            using (OutboundEmailForm dlg = new OutboundEmailForm(emailOutboundID))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Edit the email
        /// </summary>
        private void EditEmail(long emailOutboundID)
        {
            using (OutboundEmailDialog dlg = new OutboundEmailDialog(emailOutboundID))
            {
                dlg.ShowDialog(this);

                // Reflect any changes that could have been persisted
                SaveAsync();
            }
        }

        /// <summary>
        /// Delete the specified email
        /// </summary>
        private void DeleteEmail(long emailOutboundID)
        {
            EmailAccountUtility.DeleteEntitiesWithConfirmation(new[] { emailOutboundID }, this, new CompletedCallback<long>(OnDeleteCompleted));
        }

        /// <summary>
        /// The delete of an email has completed
        /// </summary>
        private void OnDeleteCompleted(object sender, JobEventArgs<long> e)
        {
            SaveAsync();
        }

        /// <summary>
        /// Context menu opening
        /// </summary>
        private void OnContextOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            editToolStripMenuItem.Enabled = (grid.SelectionTracker().GetCount() == 1);
            deleteToolStripMenuItem.Enabled = (grid.SelectionTracker().GetCount() == 1);
            copyToolStripMenuItem.Enabled = (grid.SelectionTracker().GetCount() >= 1);

            bool editAvailable = true;

            if (grid.SelectionTracker().GetCount() == 1)
            {
                EmailOutboundEntity outbound = (EmailOutboundEntity) OrderLoader.GetEntity(grid.SelectionTracker().GetKeys().First());

                if (outbound != null)
                {
                    editAvailable = UserSession2.Security.HasPermission(PermissionType.RelatedObjectSendEmail, outbound.EmailOutboundID);

                    // change the edit context menu for editable edits and viewing sent emails
                    if (outbound.SendStatus == (int) EmailOutboundStatus.Sent)
                    {
                        editToolStripMenuItem.Text = "View Email";
                        editToolStripMenuItem.Image = Properties.Resources.view;
                    }
                    else
                    {
                        editToolStripMenuItem.Text = "Edit Email";
                        editToolStripMenuItem.Image = Properties.Resources.edit16;
                    }
                }
            }
            else
            {
                long? relationValue = GetSelectedKey();

                if (relationValue != null)
                {
                    editAvailable = UserSession2.Security.HasPermission(PermissionType.EntityTypeSendEmail, relationValue.Value);
                }
            }

            // The context menu is available if we have at least one option within it (edit and delete)
            editToolStripMenuItem.Available = editAvailable;
            deleteToolStripMenuItem.Available = UserSession2.Security.HasPermission(PermissionType.ManageEmailAccounts);
            contextMenuSeparator.Available = editToolStripMenuItem.Available || deleteToolStripMenuItem.Available;
        }

        /// <summary>
        /// Dispose the given resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Template Insert

            /// <summary>
            /// Create emails for selected templates
            /// </summary>
            private void OnCreate(object sender, EventArgs e)
            {
                BeginInvoke(new MethodInvoker(ShowTemplatePopup));
            }

            /// <summary>
            /// Show the template selection popup under the create link
            /// </summary>
            private void ShowTemplatePopup()
            {
                if (!GetSelectedKey().HasValue)
                {
                    return;
                }

                TemplateTreeControl templateTree = new TemplateTreeControl();
                templateTree.SetTreeBorderStyle(BorderStyle.None);
                templateTree.SetGridSelectable(true);

                PopupWindow popup = new PopupWindow(templateTree);
                popup.SetViewMode(ViewMode.Expanded);

                templateTree.LoadDefaultHierarchy();
                templateTree.ApplyExpansionState(new TemplateFolderState(UserSession2.User.Settings.TemplateExpandedFolders));
                templateTree.AddTemplateSelectionChanged(new ItemSelectedHandler((s, args) => OnTemplateSelected(popup, args)));

                popup.ShowPopup(pagerLink.Bounds, this);
            }

            /// <summary>
            /// Respond to a template being selected
            /// </summary>
            private void OnTemplateSelected(PopupWindow popup, TemplateSelectedEventArgs e)
            {
                popup.ClosePopup(DialogResult.OK);

                CreateOfflineEmails(GetSelectedKey().Value, e.GetTargetNode().GetTemplate());
            }

            /// <summary>
            /// Create offline emails for all of the specified entities.
            /// </summary>
            private void CreateOfflineEmails(long relationID, TemplateEntity template)
            {
                using (EmailComposeDialog dlg = new EmailComposeDialog(template, new[] { relationID }))
                {
                    dlg.ShowDialog(this);

                    if (dlg.CreatedModel.Count > 0)
                    {
                        EmailOutbox.OpenEmailsInOutlook(dlg.CreatedModel);
                    }
                }
            }
        #endregion
    }
}
