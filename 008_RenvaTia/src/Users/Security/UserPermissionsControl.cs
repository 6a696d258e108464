/*
 * A WinForms control that edits one user's permission set through a PermissionBindingManager.
 * SetUser must be called before the control is used. Its first call binds four general checkboxes
 * to permission types and builds the store permission area. With one store that area is a single
 * details panel; otherwise it is a header label followed by stacked collapsible sections, one per
 * store. It then hooks the manager's Changed event, so each change rewrites the example rows from
 * text templates captured at construction. Resizing a store section re-stacks the sections and
 * resizes the store panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.Stores;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Utility;
using Selteza.Shared;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Allows configuration of specific permissions for a user
    /// </summary>
    public class UserPermissionsControl : UserControl
    {
        /// <summary>
        /// Null until the first SetUser call creates it. Later calls reuse it, so the bindings and
        /// store sections are built only once.
        /// </summary>
        PermissionBindingManager uiHelper;

        /// <summary>
        /// Format templates for the example labels, formatted with string.Format and one word per
        /// permission.
        /// </summary>
        string sendEmailText, editText, deleteText, notesText;

        private IContainer components;
        private Panel storePanel;
        private Label labelGeneral;
        private CheckBox actions;
        private CheckBox filters;
        private CheckBox templates;
        private Panel examplePanel;
        private Label labelExample;
        private Label edit;
        private Label send;
        private Label delete;
        private PictureBox sendPic;
        private PictureBox deletePic;
        private PictureBox editPic;
        private PictureBox notesPic;
        private Label notes;
        private Label exampleDescription;
        private HelpLink2 sendExampleClear;
        private HelpLink2 notesExampleClear;
        private HelpLink2 deleteExampleClear;
        private HelpLink2 editExampleClear;
        private CheckBox manageForEachProduct;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserPermissionsControl()
        {
            InitializeComponent();

            // Captured before UpdateExampleText first overwrites the labels, so each update
            // formats the designer text and not an already formatted one.
            this.sendEmailText = send.Text;
            this.editText      = edit.Text;
            this.deleteText    = delete.Text;
            this.notesText     = notes.Text;

            WindowUtility.Attach(this);
        }

        /// <summary>
        /// Prior to loading this control, the user permissions together with a list of additional permissions
        /// need to be applied to to this control, which in turn will setup the rest of the UI
        /// </summary>
        public void SetUser(UserPermissions userPermissions)
        {
            if (userPermissions == null)
            {
                throw new ArgumentNullException(nameof(userPermissions));
            }

            // Only the first call builds the UI; later calls just hand the new permission set to
            // the existing manager.
            if (uiHelper == null)
            {
                InitializePermissionsUI();
            }

            uiHelper.SetPermissionSet(userPermissions);
        }

        /// <summary>
        /// Sets up the permission checkboxes and the store permission sections
        /// </summary>
        [ActionTiming]
        private void InitializePermissionsUI()
        {
            //////////////////////////////////
            // SETUP OTHER PERMISSION CHECKBOXES
            uiHelper = new PermissionBindingManager();

            // Each Bind pairs one checkbox with one permission type inside the shared manager that
            // the store panels also bind to.
            uiHelper.Bind(actions, PermissionType.ManageActions);
            uiHelper.Bind(filters, PermissionType.ManageFilters);
            uiHelper.Bind(templates, PermissionType.ManageTemplates);
            uiHelper.Bind(manageForEachProduct, PermissionType.ManageProducts);

            //////////////////////////////////
            // CREATE STORE PERMISSION SECTIONS
            List<StoreEntity> stores = StoreLookup.GetAllStores();

            // Just one store - no need for a collapsable region
            if (stores.Count == 1)
            {
                // With a single store there is no header or section, so LayoutStoreSections is
                // never used here. The panel height is cut to the details panel's bottom.
                DetailsPanel storePermission = new DetailsPanel();

                storePanel.Controls.Add(storePermission);
                storePermission.BindPermissions(stores[0].StoreID, uiHelper);

                storePanel.Height = storePermission.Bottom;
            }
            // create sections for all the stores
            else
            {
                // This empty bold label must be the first child of storePanel, because
                // LayoutStoreSections starts stacking below storePanel.Controls[0]. With no stores
                // at all, only this label is added and the layout still runs.
                Label label = new Label();
                label.Text = "";
                label.Font = new Font(Font, FontStyle.Bold);
                label.Location = new Point(3, 0);
                label.AutoSize = true;
                storePanel.Controls.Add(label);

                // Add a permission are for each section
                foreach (StoreEntity store in stores)
                {
                    DetailsPanel storeContainer = new DetailsPanel();
                    storeContainer.BindPermissions(store.StoreID, uiHelper);
                    // Position is relative to the section's content panel, not to storePanel.
                    storeContainer.Location = new Point(2, 4);

                    // Create a permission section to host the permissions for the store 
                    CollapsiblePanel section = new CollapsiblePanel();
                    section.SectionName = store.StoreName;
                    section.Collapsed = false;
                    // Each store gets its own key, so stores keep separate collapsed states.
                    section.SettingsKey = string.Format("PermissionSecCollapsed-store{0}", store.StoreID);
                    section.ContentPanel.Controls.Add(storeContainer);
                    // The height is the content plus the section's own chrome plus a 5 pixel
                    // margin. For example, a 100-high container in a 150-high section with a
                    // 120-high content panel gives 100 + 30 + 5 = 135.
                    section.Height = storeContainer.Height + (section.Height - section.ContentPanel.Height) + 5;
                    section.Width = 275;

                    // The handler is attached after the size is set, so that setup does not
                    // trigger a layout pass for every store; one pass runs after the loop.
                    section.SizeChanged += new EventHandler(OnStoreSectionChanged);

                    storePanel.Controls.Add(section);
                }

                LayoutStoreSections();
            }

            //////////////////////////////////
            // SET UP THE EXAMPLE LABELS

            // Dependent on the uiHandler being finished
            uiHelper.Changed += new EventHandler(OnPermissionCheckChanged);
        }

        /// <summary>
        /// Called when any permission check changes
        /// </summary>
        private void OnPermissionCheckChanged(object sender, EventArgs e)
        {
            UpdateExampleText();    
        }

        /// <summary>
        /// Updates the label texts with the selected options
        /// </summary>
        private void UpdateExampleText()
        {
            // Reads the set currently held by the manager, so the examples follow the checkboxes
            // as they change.
            UserPermissionChecker permissions = new UserPermissionChecker(uiHelper.PermissionSet, false);

            bool canSendEmail = permissions.IsPermitted(PermissionType.CustomersSendEmail);
            send.Text = string.Format(sendEmailText, canSendEmail ? "won't" : "can");
            sendPic.Image = canSendEmail ? Resources.check16 : Resources.forbidden;
            // The labels auto-size to their new text, so each help link is moved to the label's
            // new right edge on every update.
            sendExampleClear.Left = send.Right;

            bool canEdit = permissions.IsPermitted(PermissionType.CustomersCreateEdit);
            edit.Text = string.Format(editText, canEdit ? "" : "can't");
            editPic.Image = canEdit ? Resources.check16 : Resources.forbidden;
            editExampleClear.Left = edit.Right;

            bool canDel = permissions.IsPermitted(PermissionType.CustomersDelete);
            delete.Text = string.Format(deleteText, canDel ? "" : "can't");
            deletePic.Image = canDel ? Resources.check16 : Resources.forbidden;
            deleteExampleClear.Left = delete.Right;

            bool canEditNotes = permissions.IsPermitted(PermissionType.CustomersEditNotes);
            notes.Text = string.Format(notesText, canEditNotes ? "" : "can't");
            notesPic.Image = canEditNotes ? Resources.check16 : Resources.forbidden;
            notesExampleClear.Left = notes.Right;
        }

        /// <summary>
        /// Called when a sections is toggled
        /// </summary>
        void OnStoreSectionChanged(object sender, EventArgs e)
        {
            LayoutStoreSections();
        }

        /// <summary>
        /// Layout the sections vertically
        /// </summary>
        private void LayoutStoreSections()
        {
            // Starts 5 pixels below the header label. Assuming the label's bottom is 13, the first
            // section goes at y 18.
            int y = storePanel.Controls[0].Bottom + 5;

            foreach (CollapsiblePanel section in storePanel.Controls.OfType<CollapsiblePanel>())
            {
                section.Location = new Point(10, y);
                // Sections are spaced 10 pixels apart; a 135-high section at 18 puts the next one
                // at 163.
                y = section.Bottom + 10;
            }

            // The panel grows or shrinks to end 10 pixels below the last section.
            storePanel.Height = y;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when designer-managed components were created; child
            // controls are disposed by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            this.storePanel = new Panel();
            this.labelGeneral = new Label();
            this.actions = new CheckBox();
            this.filters = new CheckBox();
            this.templates = new CheckBox();
            this.examplePanel = new Panel();
            this.sendExampleClear = new HelpLink2();
            this.notesExampleClear = new HelpLink2();
            this.deleteExampleClear = new HelpLink2();
            this.editExampleClear = new HelpLink2();
            this.exampleDescription = new Label();
            this.notesPic = new PictureBox();
            this.notes = new Label();
            this.deletePic = new PictureBox();
            this.editPic = new PictureBox();
            this.sendPic = new PictureBox();
            this.delete = new Label();
            this.edit = new Label();
            this.send = new Label();
            this.labelExample = new Label();
            this.manageForEachProduct = new CheckBox();
            this.examplePanel.SuspendLayout();
            ((ISupportInitialize)(this.notesPic)).BeginInit();
            ((ISupportInitialize)(this.deletePic)).BeginInit();
            ((ISupportInitialize)(this.editPic)).BeginInit();
            ((ISupportInitialize)(this.sendPic)).BeginInit();
            this.SuspendLayout();
            // 
            // storePanel
            // 
            this.storePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.storePanel.Location = new Point(1, 195);
            this.storePanel.Name = "";
            this.storePanel.Size = new Size(287, 119);
            this.storePanel.TabIndex = 5;
            // 
            // labelGeneral
            // 
            this.labelGeneral.AutoSize = true;
            this.labelGeneral.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelGeneral.Location = new Point(3, 3);
            this.labelGeneral.Name = "";
            this.labelGeneral.Size = new Size(82, 13);
            this.labelGeneral.TabIndex = 0;
            this.labelGeneral.Text = "";
            // 
            // actions
            // 
            this.actions.AutoSize = true;
            this.actions.Location = new Point(20, 21);
            this.actions.Name = "";
            this.actions.Size = new Size(179, 17);
            this.actions.TabIndex = 1;
            this.actions.Text = "";
            this.actions.UseVisualStyleBackColor = true;
            // 
            // filters
            // 
            this.filters.AutoSize = true;
            this.filters.Location = new Point(20, 40);
            this.filters.Name = "";
            this.filters.Size = new Size(172, 17);
            this.filters.TabIndex = 2;
            this.filters.Text = "";
            this.filters.UseVisualStyleBackColor = true;
            // 
            // templates
            // 
            this.templates.AutoSize = true;
            this.templates.Location = new Point(20, 59);
            this.templates.Name = "";
            this.templates.Size = new Size(192, 17);
            this.templates.TabIndex = 3;
            this.templates.Text = "";
            this.templates.UseVisualStyleBackColor = true;
            // 
            // examplePanel
            // 
            this.examplePanel.Controls.Add(this.sendExampleClear);
            this.examplePanel.Controls.Add(this.notesExampleClear);
            this.examplePanel.Controls.Add(this.deleteExampleClear);
            this.examplePanel.Controls.Add(this.editExampleClear);
            this.examplePanel.Controls.Add(this.exampleDescription);
            this.examplePanel.Controls.Add(this.notesPic);
            this.examplePanel.Controls.Add(this.notes);
            this.examplePanel.Controls.Add(this.deletePic);
            this.examplePanel.Controls.Add(this.editPic);
            this.examplePanel.Controls.Add(this.sendPic);
            this.examplePanel.Controls.Add(this.delete);
            this.examplePanel.Controls.Add(this.edit);
            this.examplePanel.Controls.Add(this.send);
            this.examplePanel.Controls.Add(this.labelExample);
            this.examplePanel.Location = new Point(5, 99);
            this.examplePanel.Name = "";
            this.examplePanel.Size = new Size(287, 94);
            this.examplePanel.TabIndex = 4;
            // 
            // sendExampleClear
            // 
            this.sendExampleClear.Title = "";
            this.sendExampleClear.Location = new Point(172, 74);
            this.sendExampleClear.Margin = new Padding(4);
            this.sendExampleClear.Name = "";
            this.sendExampleClear.Size = new Size(12, 12);
            this.sendExampleClear.TabIndex = 48;
            this.sendExampleClear.HelpText = "";
            // 
            // notesExampleClear
            // 
            this.notesExampleClear.Title = "";
            this.notesExampleClear.Location = new Point(153, 56);
            this.notesExampleClear.Margin = new Padding(4);
            this.notesExampleClear.Name = "";
            this.notesExampleClear.Size = new Size(12, 12);
            this.notesExampleClear.TabIndex = 47;
            this.notesExampleClear.HelpText = "";
            // 
            // deleteExampleClear
            // 
            this.deleteExampleClear.Title = "";
            this.deleteExampleClear.Location = new Point(139, 37);
            this.deleteExampleClear.Margin = new Padding(4);
            this.deleteExampleClear.Name = "";
            this.deleteExampleClear.Size = new Size(12, 12);
            this.deleteExampleClear.TabIndex = 46;
            this.deleteExampleClear.HelpText = "";
            // 
            // editExampleClear
            // 
            this.editExampleClear.Title = "";
            this.editExampleClear.Location = new Point(182, 20);
            this.editExampleClear.Margin = new Padding(4);
            this.editExampleClear.Name = "";
            this.editExampleClear.Size = new Size(12, 12);
            this.editExampleClear.TabIndex = 45;
            this.editExampleClear.HelpText = "";
            // 
            // exampleDescription
            // 
            this.exampleDescription.AutoSize = true;
            this.exampleDescription.ForeColor = SystemColors.GrayText;
            this.exampleDescription.Location = new Point(66, 2);
            this.exampleDescription.Name = "";
            this.exampleDescription.Size = new Size(177, 13);
            this.exampleDescription.TabIndex = 40;
            this.exampleDescription.Text = "";
            // 
            // notesPic
            // 
            this.notesPic.Image = Resources.forbidden;
            this.notesPic.Location = new Point(13, 54);
            this.notesPic.Name = "";
            this.notesPic.Size = new Size(16, 16);
            this.notesPic.SizeMode = PictureBoxSizeMode.AutoSize;
            this.notesPic.TabIndex = 39;
            this.notesPic.TabStop = false;
            // 
            // notes
            // 
            this.notes.AutoSize = true;
            this.notes.Location = new Point(31, 55);
            this.notes.Name = "";
            this.notes.Size = new Size(121, 13);
            this.notes.TabIndex = 2;
            this.notes.Text = "";
            // 
            // deletePic
            // 
            this.deletePic.Image = Resources.forbidden;
            this.deletePic.Location = new Point(13, 36);
            this.deletePic.Name = "";
            this.deletePic.Size = new Size(16, 16);
            this.deletePic.SizeMode = PictureBoxSizeMode.AutoSize;
            this.deletePic.TabIndex = 36;
            this.deletePic.TabStop = false;
            // 
            // editPic
            // 
            this.editPic.Image = Resources.check16;
            this.editPic.Location = new Point(13, 18);
            this.editPic.Name = "";
            this.editPic.Size = new Size(16, 16);
            this.editPic.SizeMode = PictureBoxSizeMode.AutoSize;
            this.editPic.TabIndex = 35;
            this.editPic.TabStop = false;
            // 
            // sendPic
            // 
            this.sendPic.Image = Resources.check16;
            this.sendPic.Location = new Point(13, 71);
            this.sendPic.Name = "";
            this.sendPic.Size = new Size(16, 16);
            this.sendPic.SizeMode = PictureBoxSizeMode.AutoSize;
            this.sendPic.TabIndex = 34;
            this.sendPic.TabStop = false;
            // 
            // delete
            // 
            this.delete.AutoSize = true;
            this.delete.Location = new Point(31, 37);
            this.delete.Name = "";
            this.delete.Size = new Size(108, 13);
            this.delete.TabIndex = 1;
            this.delete.Text = "";
            // 
            // edit
            // 
            this.edit.AutoSize = true;
            this.edit.Location = new Point(31, 19);
            this.edit.Name = "";
            this.edit.Size = new Size(151, 13);
            this.edit.TabIndex = 0;
            this.edit.Text = "";
            // 
            // send
            // 
            this.send.AutoSize = true;
            this.send.Location = new Point(31, 73);
            this.send.Name = "";
            this.send.Size = new Size(141, 13);
            this.send.TabIndex = 3;
            this.send.Text = "";
            // 
            // labelExample
            // 
            this.labelExample.AutoSize = true;
            this.labelExample.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelExample.Location = new Point(-2, 2);
            this.labelExample.Name = "";
            this.labelExample.Size = new Size(68, 13);
            this.labelExample.TabIndex = 23;
            this.labelExample.Text = "";
            // 
            // manageForEachProduct
            // 
            this.manageForEachProduct.AutoSize = true;
            this.manageForEachProduct.Location = new Point(20, 78);
            this.manageForEachProduct.Name = "";
            this.manageForEachProduct.Size = new Size(146, 17);
            this.manageForEachProduct.TabIndex = 6;
            this.manageForEachProduct.Text = "";
            this.manageForEachProduct.UseVisualStyleBackColor = true;
            // 
            // UserPermissionsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.manageForEachProduct);
            this.Controls.Add(this.examplePanel);
            this.Controls.Add(this.storePanel);
            this.Controls.Add(this.labelGeneral);
            this.Controls.Add(this.actions);
            this.Controls.Add(this.filters);
            this.Controls.Add(this.templates);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "";
            this.Size = new Size(297, 350);
            this.examplePanel.ResumeLayout(false);
            this.examplePanel.PerformLayout();
            ((ISupportInitialize)(this.notesPic)).EndInit();
            ((ISupportInitialize)(this.deletePic)).EndInit();
            ((ISupportInitialize)(this.editPic)).EndInit();
            ((ISupportInitialize)(this.sendPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
