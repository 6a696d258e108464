using Selteza.Shared.Utility;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Permissions of a user
    /// </summary>
    public interface SecurityContext
    {
        /// <summary>
        /// Demand the given permission
        /// </summary>
        void DemandPermission(PermissionType permission);

        /// <summary>
        /// Demand the given permission for an entity
        /// </summary>
        void DemandPermissionForEntity(PermissionType permission, long? entityID);

        /// <summary>
        /// Check the given permission for an entity
        /// </summary>
        OperationResult CheckPermission(PermissionType permission, long? entityID);

        /// <summary>
        /// Does the user have the given permission
        /// </summary>
        bool HasPermission(PermissionType permission);

        /// <summary>
        /// Does the user have the given permission for an entity
        /// </summary>
        bool HasPermission(PermissionType permission, long? entityID);

        /// <summary>
        /// Does the user have the given permission
        /// </summary>
        bool IsPermitted(PermissionType permission);

        /// <summary>
        /// Get the decision for the given permission
        /// </summary>
        AccessResult GetPermissionResult(PermissionType permission);

        /// <summary>
        /// Get the details of the decision for the given permission
        /// </summary>
        AccessResult GetPermissionDetails(PermissionType permission);

        /// <summary>
        /// Clear the cached permissions
        /// </summary>
        void Refresh();
    }
}
