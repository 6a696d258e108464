using System;
using System.Collections.Generic;
using System.Reflection;
using RenvaTia.Data.Model;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Class that provides helper functionality for a PermissionType
    /// </summary>
    public static class PermissionHelper
    {
        /// <summary>
        /// Resolves the EntityType into a permission type
        /// </summary>
        public static PermissionType GetEntityPermission(PermissionType permissionType, EntityType entityType)
        {
            if (permissionType == PermissionType.EntityTypeSendEmail)
            {
                if (entityType == EntityType.CustomerEntity)
                {
                    return PermissionType.CustomersSendEmail;
                }

                return PermissionType.OrdersSendEmail;
            }

            if (permissionType == PermissionType.EntityTypeEditNotes)
            {
                if (entityType == EntityType.CustomerEntity)
                {
                    return PermissionType.CustomersEditNotes;
                }

                return PermissionType.OrdersEditNotes;
            }

            throw new InvalidOperationException("The permission type is not entity specific.");
        }

        /// <summary>
        /// Resolve the permission level for the given permission type.
        /// </summary>
        public static PermissionLevel GetPermissionLevel(PermissionType permissionType)
        {
            // we will initialize this upon first use
            lock (permissionTypeCache)
            {
                if (permissionTypeCache.Count == 0)
                {
                    foreach (FieldInfo field in typeof(PermissionType).GetFields(BindingFlags.Static | BindingFlags.Public))
                    {
                        PermissionAttribute permissionAttribute =
                            (PermissionAttribute) Attribute.GetCustomAttribute(field, typeof(PermissionAttribute));

                        // all of our RenvaTia.Users.Security.PermissionType constants must have this applied
                        if (permissionAttribute == null)
                        {
                            throw new InvalidOperationException("Missing PermissionTypeAttribute on permission field.");
                        }

                        // add the just discovered attribute to our cache
                        permissionTypeCache[(PermissionType) Convert.ToInt32(field.GetRawConstantValue())] =
                            permissionAttribute.Level;
                    }
                }
            }

            return permissionTypeCache[permissionType];
        }

        // cache of permission types to permission levels; we cache this way to avoid a
        // reflection lookup for each permission type we need level information
        // on since most permissions will be verified pretty much constantly and we don't
        // want to invoke the Reflection API for that
        private static Dictionary<PermissionType, PermissionLevel> permissionTypeCache = new Dictionary<PermissionType, PermissionLevel>();
    }
}
