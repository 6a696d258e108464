/*
 * Shows a DetailsPanel bound to one object's permissions within a given UserPermissions set, in a
 * modal dialog. The constructor only stores the set and the object ID, and binding waits for the
 * Load event. A new PermissionBindingManager is created on each load, bound to the panel for the
 * selected object, and then given the permission set. OK and Cancel only set DialogResult through
 * their button settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Utility;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Dialog for editing a user's permissions for a specific module object
    /// </summary>
    public class EntityDetailDialog : Form
    {
        // Permission set being edited
        UserPermissions permissions;

        // Current selected object being edited
        long selectedObjectID;

        private System.ComponentModel.IContainer components;
        private Button ok;
        private Button cancel;
        private DetailsPanel detailsPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityDetailDialog(UserPermissions permissions, long objectID)
        {
            InitializeComponent();

            // These are assigned after InitializeComponent but before Load fires, so OnLoad sees
            // both values.
            this.permissions = permissions;
            this.selectedObjectID = objectID;
        }

        /// <summary>
        /// Dialog initializing
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            PermissionBindingManager bindingManager = new PermissionBindingManager();
            detailsPanel.BindPermissions(selectedObjectID, bindingManager);

            // The set is supplied after the panel has been bound to the manager, following the
            // order the panel and manager are called in here.
            bindingManager.SetPermissionSet(permissions);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            ok = new Button();
            cancel = new Button();
            detailsPanel = new DetailsPanel();
            SuspendLayout();
            //
            // ok
            //
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(49, 228);
            ok.Name = "";
            ok.Size = new Size(75, 23);
            ok.TabIndex = 0;
            ok.Text = "";
            ok.UseVisualStyleBackColor = true;
            //
            // cancel
            //
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(130, 228);
            cancel.Name = "";
            cancel.Size = new Size(75, 23);
            cancel.TabIndex = 1;
            cancel.Text = "";
            cancel.UseVisualStyleBackColor = true;
            //
            // detailsPanel
            //
            detailsPanel.BackColor = Color.Transparent;
            detailsPanel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            detailsPanel.Location = new Point(6, 9);
            detailsPanel.Name = "";
            detailsPanel.Size = new Size(174, 212);
            detailsPanel.TabIndex = 2;
            //
            // EntityDetailDialog
            //
            AcceptButton = ok;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new Size(217, 263);
            Controls.Add(detailsPanel);
            Controls.Add(cancel);
            Controls.Add(ok);
            Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Load += new EventHandler(OnLoad);
            ResumeLayout(false);
        }
    }
}
