using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// A class to help wire up permissions to check boxes
    /// </summary>
    public class PermissionBindingManager
    {
        // The list of checkboxes being monitored
        List<PermissionCheckBinding> monitoredCheckBoxes = new List<PermissionCheckBinding>();

        UserPermissions permissionSet;

        /// <summary>
        /// Event to notify when a checkbox has been changed
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// The permissions object that defines what can be wired up
        /// </summary>
        public UserPermissions PermissionSet
        {
            get { return permissionSet; }
        }

        /// <summary>
        /// Set the permissions object and update each check box from it
        /// </summary>
        public void SetPermissionSet(UserPermissions value)
        {
            permissionSet = value;

            foreach (PermissionCheckBinding holder in monitoredCheckBoxes)
            {
                holder.CheckBox.Checked = value.HasPermissionForEntity(holder.Permission, holder.EntityId);
            }

            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wires up a checkbox using the permissions to set the initial value and to set the back to the permission when checked/unchecked
        /// </summary>
        public void Bind(CheckBox checkBox, PermissionType permission)
        {
            BindToEntity(checkBox, permission, null);
        }

        /// <summary>
        /// Wires up a checkbox using the permissions to set the initial value and to set the back to the permission when checked/unchecked
        /// </summary>
        public void BindToEntity(CheckBox checkBox, PermissionType permission, long? entityID)
        {
            PermissionCheckBinding holder = new PermissionCheckBinding(permission, entityID, checkBox);
            monitoredCheckBoxes.Add(holder);

            checkBox.Tag = holder;
            checkBox.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
        }

        #region Events

        /// <summary>
        /// Called when a monitored checkbox has been changed.  If so set it in the permission object.
        /// </summary>
        private void OnCheckChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            PermissionCheckBinding holder = (PermissionCheckBinding)checkBox.Tag;

            if (checkBox.Checked)
            {
                permissionSet.GrantPermissionForEntity(holder.Permission, holder.EntityId);
            }
            else
            {
                permissionSet.RevokePermissionForEntity(holder.Permission, holder.EntityId);
            }

            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        #endregion
    }

    /// <summary>
    /// Defines a permission type and entity id attached to a CheckBox
    /// </summary>
    public class PermissionCheckBinding
    {
        CheckBox checkBox;
        PermissionType permission;
        long? entityID;

        /// <summary>
        /// Constructor
        /// </summary>
        public PermissionCheckBinding(PermissionType permission, long? entityID, CheckBox checkBox)
        {
            this.permission = permission;
            this.entityID = entityID;
            this.checkBox = checkBox;
        }

        /// <summary>
        /// The check box being wired up
        /// </summary>
        public CheckBox CheckBox
        {
            get { return checkBox; }
        }

        /// <summary>
        /// The permission that the checkbox is linked to
        /// </summary>
        public PermissionType Permission
        {
            get { return permission; }
        }

        /// <summary>
        /// The entity that the permission applies to
        /// </summary>
        public long? EntityId
        {
            get { return entityID; }
        }
    }
}
