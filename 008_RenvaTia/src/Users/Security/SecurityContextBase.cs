using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// What one usually thinks of as user security within RenvaTia
    /// </summary>
    public abstract class SecurityContextBase : SecurityContext
    {
        /// <summary>
        /// Does the user have the specified permission?
        /// </summary>
        public abstract bool HasPermission(PermissionType requiredPermission, long? permissionSetOverride);

        /// <summary>
        /// Gets the required permission.
        /// </summary>
        public abstract AccessResult GetPermissionResult(PermissionType requiredPermission);

        /// <summary>
        /// Gets the details of the required permission.
        /// </summary>
        public abstract AccessResult GetPermissionDetails(PermissionType requiredPermission);

        /// <summary>
        /// Clear any cached permission data
        /// </summary>
        public abstract void Refresh();

        /// <summary>
        /// Demands the required permission.
        /// </summary>
        /// <exception cref="PermissionException">The user does not have the correct permission for this action.</exception>
        public void DemandPermission(PermissionType requiredPermission)
        {
            DemandPermissionForEntity(requiredPermission, null);
        }

        /// <summary>
        /// Demands the specified permission
        /// </summary>
        /// <exception cref="PermissionException">The user does not have the correct permission for this action.</exception>
        public void DemandPermissionForEntity(PermissionType requiredPermission, long? permissionSetOverride)
        {
            if (!this.HasPermission(requiredPermission, permissionSetOverride))
            {
                throw new PermissionException(UserSession2.GetUser(), requiredPermission);
            }
        }

        /// <summary>
        /// Checks the permission and returns an error result if the user doesn't have it
        /// </summary>
        public OperationResult CheckPermission(PermissionType requiredPermission, long? permissionSetOverride)
        {
            if (!HasPermission(requiredPermission, permissionSetOverride))
            {
                return OperationResult.FromError("");
            }
            return OperationResult.FromSuccess();
        }

        /// <summary>
        /// Does the user have the specified permission?
        /// </summary>
        public bool HasPermission(PermissionType requiredPermission) => HasPermission(requiredPermission, null);

        /// <summary>
        /// Does the user have the specified permission?
        /// </summary>
        public bool IsPermitted(PermissionType requiredPermission)
        {
            return HasPermission(requiredPermission, null);
        }
    }
}
