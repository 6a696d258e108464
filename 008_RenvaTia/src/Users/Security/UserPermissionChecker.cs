using System;
using System.Linq;
using System.Threading;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Stores;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Determine if users has permissions related to RenvaTia objects.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class UserPermissionChecker : SecurityContextBase
    {
        static Lazy<UserPermissionChecker> instance = new Lazy<UserPermissionChecker>(() =>
            {
                return new UserPermissionChecker(null, false);
            });

        UserPermissions userPermissions;
        bool isAdmin;

        Dictionary<CacheKey, bool> permissionCache = new Dictionary<CacheKey, bool>();

        Dictionary<PermissionType, AccessResult> customStorePermissionCache = new Dictionary<PermissionType, AccessResult>();

        /// <summary>
        /// Constructor
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002", Justification = "The parameter name is only used for exception messages")]
        public UserPermissionChecker(UserEntity user)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user");
            }

            isAdmin = user.IsAdmin;

            userPermissions = new UserPermissions();
            userPermissions.LoadPermissions(user.UserID);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserPermissionChecker"/> class.
        /// </summary>
        public UserPermissionChecker(UserPermissions userPermissions, bool isAdmin)
        {
            this.isAdmin = isAdmin;
            this.userPermissions = userPermissions;
        }

        /// <summary>
        /// Singleton accessor.
        /// </summary>
        public static UserPermissionChecker GetInstance() => instance.Value;

        /// <summary>
        /// Fetch to determine if the user has the given permission
        /// </summary>
        [ActionTiming]
        public override bool HasPermission(PermissionType permissionType, long? entityID)
        {
            if (isAdmin)
            {
                return true;
            }

            if (this == GetInstance())
            {
                return false;
            }

            PermissionLevel classification = PermissionHelper.GetPermissionLevel(permissionType);

            // Anything other than a regular permission needs an entity ID
            if (classification != PermissionLevel.Regular && !entityID.HasValue)
            {
                throw new ArgumentException("entityID must be null.");
            }

            if (classification == PermissionLevel.Entity2)
            {
                // Need to resolve the dynamic permission down to the concrete type
                permissionType = PermissionHelper.GetEntityPermission(permissionType, EntityCollectionHelper.ResolveEntityType(entityID.Value));

                // Update the classification if needed
                classification = PermissionHelper.GetPermissionLevel(permissionType);

                // Set the entity ID to null when classification == regular
                if (classification == PermissionLevel.Regular)
                {
                    entityID = null;
                }
            }

            if (classification != PermissionLevel.Regular)
            {
                AccessResult specificity = AccessResult.Partial;

                if (classification == PermissionLevel.Store2)
                {
                    // A store's own permission is the one granted to it (the details below count the stores by this)
                    if (EntityCollectionHelper.ResolveEntityType(entityID.Value) == EntityType.StoreEntity)
                    {
                        return userPermissions.HasPermissionForEntity(permissionType, entityID);
                    }

                    if (EntityCollectionHelper.ResolveEntityType(entityID.Value) != EntityType.OrderEntity)
                    {
                        specificity = GetPermissionDetails(permissionType);
                    }
                }
                else
                {
                    specificity = GetPermissionResult(permissionType);
                }

                // If there is a known specificity of All/None, then return the result 
                if (specificity == AccessResult.Allowed)
                {
                    return true;
                }

                if (specificity == AccessResult.Denied)
                {
                    return false;
                }
            }

            // Before running the query, see if we've already done it for this same set of data
            if (permissionCache.TryGetValue(new CacheKey(permissionType, entityID), out bool cached))
            {
                return cached;
            }

            if (PermissionHelper.GetPermissionLevel(permissionType) == PermissionLevel.RelatedObject)
            {
                cached = HasGenericRelatedPermission(permissionType, entityID.GetValueOrDefault());
            }
            else
            {
                long? normalizedEntityID = entityID;

                // Store level permissions are checked against the related order's store, the one they are granted to
                if (PermissionHelper.GetPermissionLevel(permissionType) == PermissionLevel.Store2)
                {
                    normalizedEntityID = FindOrderIDForCustomer(entityID);
                    normalizedEntityID = normalizedEntityID.HasValue ? (OrderLoader.GetEntity(normalizedEntityID.Value) as OrderEntity)?.StoreID : null;
                }

                // Without a single related order the permission is denied
                if (PermissionHelper.GetPermissionLevel(permissionType) == PermissionLevel.Store2 && !normalizedEntityID.HasValue)
                {
                    cached = false;
                }
                else
                {
                    cached = userPermissions.HasPermissionForEntity(permissionType, classification == PermissionLevel.Regular ? null : normalizedEntityID);

                    // If the permission wasn't granted directly, see if there is a fallback for it
                    if (!cached)
                    {
                        cached = HasFallbackPermission(permissionType, normalizedEntityID);
                    }

                    // Also cache the result for the normalized entity ID
                    if (!(entityID == normalizedEntityID))
                    {
                        permissionCache[new CacheKey(permissionType, normalizedEntityID)] = cached;
                    }
                }
            }

            // Cache what the user asked for
            permissionCache[new CacheKey(permissionType, entityID)] = cached;

            return cached;
        }

        /// <summary>
        /// Determines generic permissions for a given object.
        /// </summary>
        private bool HasGenericRelatedPermission(PermissionType permissionType, long objectID)
        {
            if (permissionType == PermissionType.RelatedObjectSendEmail)
            {
                foreach (long entityID in EmailAccountUtility.GetRelatedIds(objectID, EmailSelectionMode.Associated))
                {
                    if (!HasPermission(PermissionType.EntityTypeSendEmail, entityID))
                    {
                        return false;
                    }
                }

                return true;
            }

            if (permissionType == PermissionType.RelatedObjectEditNotes)
            {
                if (EntityCollectionHelper.ResolveEntityType(objectID) != EntityType.NoteEntity)
                {
                    throw new InvalidOperationException($"{nameof(HasGenericRelatedPermission)} called for PermissionType.RelatedObjectEditNotes without a notes ID");
                }

                var note = (NoteEntity) OrderLoader.GetEntity(objectID);

                return note != null && HasPermission(PermissionType.EntityTypeEditNotes, note.EntityID);
            }

            throw new InvalidOperationException($"No handler for permission type {permissionType} with classification PermissionClassification.GenericRelated.");
        }

        /// <summary>
        /// We have not resolved this permission one way or the other. Now we ask the permission type if there
        /// is a fallback for the given permission combination. Things like change store permission and address permission need this
        /// </summary>
        private bool HasFallbackPermission(PermissionType permissionType, long? normalizedEntityID)
        {
            if (permissionType == PermissionType.CustomersCreateEdit)
            {
                return StoreLookup.GetAllStores().Any(x => HavePermissionToStore(x));
            }

            if (permissionType == PermissionType.CustomersDelete)
            {
                return StoreLookup.GetAllStores().All(x => HavePermissionToStore(x));
            }

            if (permissionType == PermissionType.CustomersSendEmail)
            {
                return StoreLookup.GetAllStores().All(x => HavePermissionToStoreForSendingEmail(x));
            }

            if (permissionType == PermissionType.CustomersEditNotes)
            {
                return StoreLookup.GetAllStores().Any(x => HavePermissionToStoreForEditingNotes(x));
            }

            if (permissionType == PermissionType.CustomersAddOrder)
            {
                return StoreLookup.GetAllStores().Any(HavePermissionToStoreForCopyToCustomer);
            }

            // These fall back on the edit permission
            if (permissionType == PermissionType.OrdersEditPayment ||
                permissionType == PermissionType.CustomersEditAddress)
            {
                return HasPermission(PermissionType.OrdersModify, normalizedEntityID);
            }
            return false;
        }

        /// <summary>
        /// Helper method used for finding the single order ID related to an entity, or null if there isn't exactly one
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002:Identifier should not be obfuscated", Justification = "Identifier is not being used for data binding")]
        private static long? FindOrderIDForCustomer(long? entityID)
        {
            if (!entityID.HasValue)
            {
                throw new ArgumentNullException("entityID");
            }

            List<long> orderIDs = OrderLoader.GetRelatedKeys(entityID.Value, EntityType.OrderEntity);

            if (orderIDs.Count > 1)
            {
                return null;
            }

            if (orderIDs.Count == 0)
            {
                return null;
            }

            return orderIDs[0];
        }

        /// <summary>
        /// Fetch to determine if the user has the given permission
        /// </summary>
        public static bool UserHasPermission(long userID, PermissionType permission)
        {
            UserEntity user = new UserEntity(userID);
            DataConnection2.CreateAdapter().FetchEntity(user);

            if (user.IsAdmin)
            {
                return true;
            }

            PermissionCollection permissions = PermissionCollection.Fetch(DataConnection2.CreateAdapter(),
                PermissionFields.UserID == userID &
                PermissionFields.PermissionType == (int) permission);

            return permissions != null && permissions.Count > 0;
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public override void Refresh()
        {
            permissionCache.Clear();
            customStorePermissionCache.Clear();
        }

        /// <summary>
        /// Gets the desired specificity of the given permission
        /// </summary>
        public override AccessResult GetPermissionResult(PermissionType permission)
        {
            if (PermissionHelper.GetPermissionLevel(permission) != PermissionLevel.RelatedObject)
            {
                throw new InvalidOperationException("permission must have a classification of PermissionClassification.Related.");
            }

            if (permission == PermissionType.RelatedObjectSendEmail)
            {
                bool haveCustomerPermission = IsPermitted(PermissionType.CustomersSendEmail);
                AccessResult orderSpecificity = GetPermissionDetails(PermissionType.OrdersSendEmail);

                if (haveCustomerPermission && orderSpecificity == AccessResult.Allowed)
                {
                    return AccessResult.Allowed;
                }

                if (!haveCustomerPermission && orderSpecificity == AccessResult.Denied)
                {
                    return AccessResult.Denied;
                }

                return AccessResult.Partial;
            }

            if (permission == PermissionType.RelatedObjectEditNotes)
            {
                bool haveCustomerPermission = IsPermitted(PermissionType.CustomersEditNotes);
                AccessResult orderSpecificity = GetPermissionDetails(PermissionType.OrdersEditNotes);

                if (haveCustomerPermission && orderSpecificity == AccessResult.Allowed)
                {
                    return AccessResult.Allowed;
                }

                if (!haveCustomerPermission && orderSpecificity == AccessResult.Denied)
                {
                    return AccessResult.Denied;
                }

                return AccessResult.Partial;
            }

            throw new InvalidOperationException($"{nameof(GetPermissionResult)} called with an unsupported permission type {permission}.");
        }

        /// <summary>
        /// Gets the cached custom store permission specificity.
        /// </summary>
        public override AccessResult GetPermissionDetails(PermissionType permissionType)
        {
            if (PermissionHelper.GetPermissionLevel(permissionType) != PermissionLevel.Store2)
            {
                throw new InvalidOperationException($"{nameof(GetPermissionDetails)} called with an unsupported permission type {permissionType}.");
            }

            // Lock here to prevent another thread coming in and updating after we've checked.
            lock (customStorePermissionCache)
            {
                if (!customStorePermissionCache.TryGetValue(permissionType, out AccessResult result))
                {
                    int count = StoreLookup.GetAllStores().Count(x => HasPermission(permissionType, x.StoreID));

                    if (count == 0)
                    {
                        result = AccessResult.Denied;
                    }
                    else if (count < StoreLookup.GetAllStores().Count)
                    {
                        result = AccessResult.Partial;
                    }
                    else
                    {
                        result = AccessResult.Allowed;
                    }

                    customStorePermissionCache[permissionType] = result;
                }

                return result;
            }
        }

        private bool HavePermissionToStore(StoreEntity store) =>
            HasPermission(PermissionType.OrdersModify, store.StoreID);

        private bool HavePermissionToStoreForCopyToCustomer(StoreEntity store) =>
            HasPermission(PermissionType.OrdersModify, store.StoreID);

        private bool HavePermissionToStoreForSendingEmail(StoreEntity store) =>
            HasPermission(PermissionType.OrdersSendEmail, store.StoreID);

        private bool HavePermissionToStoreForEditingNotes(StoreEntity store) =>
            HasPermission(PermissionType.OrdersEditNotes, store.StoreID);

        /// <summary>
        /// Key of a cached permission result
        /// </summary>
        private class CacheKey
        {
            private readonly PermissionType permissionType;
            private readonly long? entityID;

            /// <summary>
            /// Constructor
            /// </summary>
            public CacheKey(PermissionType permissionType, long? entityID)
            {
                this.permissionType = permissionType;
                this.entityID = entityID;
            }

            /// <summary>
            /// Keys are equal when permission type and entity ID match
            /// </summary>
            public override bool Equals(object obj)
            {
                CacheKey other = obj as CacheKey;
                if (ReferenceEquals(other, null))
                {
                    return false;
                }

                if (other.permissionType == permissionType)
                {
                    return other.entityID == entityID;
                }

                return false;
            }

            public static bool operator ==(CacheKey left, CacheKey right) => left.Equals(right);

            public static bool operator !=(CacheKey left, CacheKey right) => !left.Equals(right);

            /// <summary>
            /// Hash code of the key
            /// </summary>
            public override int GetHashCode() => permissionType.GetHashCode() + entityID.GetHashCode();
        }
    }
}
