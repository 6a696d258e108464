using System.Collections.Generic;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Decorator to only allow viewing for the current user session
    /// </summary>
    public class RestrictedSecurityContext : SecurityContextBase
    {
        private readonly SecurityContext permissionDecorator;

        private readonly HashSet<PermissionType> permissions = new HashSet<PermissionType>
        {
            PermissionType.ManageFilters,
            PermissionType.ManageUsers,
            PermissionType.ManageTemplates,
            PermissionType.OrdersViewPaymentData,
            PermissionType.DatabaseBackup,
            PermissionType.DatabaseSetup,
            PermissionType.ScanToShipRestriction
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public RestrictedSecurityContext(SecurityContext permissionDecorator)
        {
            this.permissionDecorator = permissionDecorator;
        }

        /// <summary>
        /// Does the user have the specified permission?
        /// </summary>
        public override bool HasPermission(PermissionType requiredPermission, long? permissionSetOverride)
        {
            return
                permissions.Contains(requiredPermission) &&
                permissionDecorator.HasPermission(requiredPermission, permissionSetOverride);
        }

        /// <summary>
        /// Gets the required permission.
        /// </summary>
        public override AccessResult GetPermissionResult(PermissionType requiredPermission)
        {
            return permissionDecorator.GetPermissionResult(requiredPermission);
        }

        /// <summary>
        /// Gets the details of the required permission.
        /// </summary>
        public override AccessResult GetPermissionDetails(PermissionType requiredPermission)
        {
            return permissionDecorator.GetPermissionDetails(requiredPermission);
        }

        /// <summary>
        /// Clear any cached permission data
        /// </summary>
        public override void Refresh()
        {
            permissionDecorator.Refresh();
        }
    }
}
