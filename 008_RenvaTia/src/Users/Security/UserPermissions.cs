using System;
using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Class for managing the permissions of a given user
    /// </summary>
    public class UserPermissions : IEnumerable
    {
        PermissionCollection permissions = new PermissionCollection();
        long userID = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserPermissions()
        {
            permissions.RemovedEntitiesTracker = new PermissionCollection();
        }

        /// <summary>
        /// Construct from the given set.
        /// </summary>
        /// <param name="existing">Existing set</param>
        public UserPermissions(UserPermissions existing)
            : this()
        {
            ReplaceWith(existing);
        }

        /// <summary>
        /// Loads the permissions for this set for the given user, or empty set for an unknown user
        /// </summary>
        /// <param name="permissionUserId">User Id</param>
        public void LoadPermissions(long permissionUserId)
        {
            this.userID = permissionUserId;
            permissions = PermissionCollection.Fetch(DataConnection2.Default, PermissionFields.UserID == permissionUserId);

            permissions.RemovedEntitiesTracker = new PermissionCollection();
        }

        /// <summary>
        /// Get if the user is allowed the given permission.
        /// </summary>
        public bool HasPermission(PermissionType permissionType)
        {
            return HasPermissionForEntity(permissionType, null);
        }

        /// <summary>
        /// Get if the user is allowed the given permission.
        /// </summary>
        public bool HasPermissionForEntity(PermissionType permissionType, long? objectID)
        {
            // None is always true.  It just means no permission is required.
            if (permissionType == PermissionType.None)
            {
                return true;
            }

            // The internal-only permission is checked against the application context and doesn't require a database connection.
            if (permissionType == PermissionType.SeltezaOnly)
            {
                return AppContextAccessor.CheckForSeltezaUser();
            }

            return FindPermissionMatch(permissions, permissionType, objectID) != null;
        }

        /// <summary>
        /// Grant the given permission
        /// </summary>
        public void GrantPermission(PermissionType permissionType)
        {
            GrantPermissionForEntity(permissionType, null);
        }

        /// <summary>
        /// Grant the given permission
        /// </summary>
        public void GrantPermissionForEntity(PermissionType permissionType, long? objectID)
        {
            if (permissionType == PermissionType.None)
            {
                throw new InvalidOperationException("The 'None' permission cannot be granted.");
            }

            if (!HasPermissionForEntity(permissionType, objectID))
            {
                PermissionEntity existing = FindPermissionMatch((PermissionCollection) permissions.RemovedEntitiesTracker, permissionType, objectID);
                if (existing != null)
                {
                    permissions.Add(existing);
                    permissions.RemovedEntitiesTracker.Remove(existing);
                }
                else
                {
                    ValidatePermissionGrant(permissionType, objectID);

                    PermissionEntity permission = new PermissionEntity();
                    permission.UserID = userID;
                    permission.PermissionType = (int)permissionType;
                    permission.EntityID = objectID;

                    permissions.Add(permission);
                }
            }
        }

        /// <summary>
        /// Validates permissions based on permission type
        /// </summary>
        private static void ValidatePermissionGrant(PermissionType permissionType, long? objectID)
        {
            PermissionLevel objectType = PermissionHelper.GetPermissionLevel(permissionType);

            if (objectType == PermissionLevel.None && objectID.HasValue)
            {
                throw new InvalidOperationException("Cannot specify an object ID when setting this permission.");
            }

            if (objectType == PermissionLevel.Store2)
            {
                if (!objectID.HasValue)
                {
                     throw new InvalidOperationException("Must specify an object ID when setting this permission.");
                }

                if (EntityCollectionHelper.ResolveEntityType(objectID.Value) != EntityType.StoreEntity)
                {
                     throw new InvalidOperationException("Must specify an object of entity type Store when setting this permission.");
                }
            }
        }

        /// <summary>
        /// Copy all the permissions over from the given set
        /// </summary>
        public void CopyPermissionsFrom(UserPermissions source)
        {
            foreach (PermissionEntity permission in source.permissions)
            {
                GrantPermissionForEntity((PermissionType)permission.PermissionType, permission.EntityID);
            }
        }

        /// <summary>
        /// Revoke the given permission
        /// </summary>
        public void RevokePermission(PermissionType permissionType)
        {
            RevokePermissionForEntity(permissionType, null);
        }

        /// <summary>
        /// Revoke the given permission
        /// </summary>
        public void RevokePermissionForEntity(PermissionType permissionType, long? objectID)
        {
            PermissionEntity existing = FindPermissionMatch(this.permissions, permissionType, objectID);
            if (existing != null)
            {
                permissions.Remove(existing);

                // no need to track this with the "removed tracker"
                if (existing.IsNew)
                {
                    permissions.RemovedEntitiesTracker.Remove(existing);
                }
            }
        }

        /// <summary>
        /// Find an existing permission within the given collection
        /// </summary>
        static PermissionEntity FindPermissionMatch(PermissionCollection collectionToSearch, PermissionType permissionType, long? objectID)
        {
            List<int> matches = collectionToSearch.FindMatches(
                PermissionFields.PermissionType == (int)permissionType & PermissionFields.EntityID == objectID);

            if (matches.Count > 0)
            {
                return collectionToSearch[matches[0]];
            }

            return null;
        }
        
        /// <summary>
        /// Deletes any old permissions and saves permissions back to the database.
        /// </summary>
        public void SaveForUser(long userID, DataConnection2 adapter)
        {
            SaveUserPermissions(userID, true, adapter);
        }

        /// <summary>
        /// Deletes any old permissions and saves permissions back to the database.
        /// </summary>
        public void SaveUserPermissions(long userID, bool recreatePermissions, DataConnection2 adapter)
        {
            if (recreatePermissions)
            {
                adapter.DeleteEntitiesDirectly(typeof(PermissionEntity), new RelationPredicateBucket(PermissionFields.UserID == userID));
            }

            // create new permissions
            foreach (PermissionEntity permission in this.permissions)
            {
                PermissionEntity newPermission = new PermissionEntity();
                newPermission.Fields = (IEntityFields2)permission.Fields.CloneAsDirty();
                newPermission.UserID = userID;

                adapter.SaveEntity(newPermission);
            }
        }

        /// <summary>
        /// Initialize this set from the given set
        /// </summary>
        public void ReplaceWith(UserPermissions key)
        {
            // First remove any that the new guy doesn't have
            foreach (PermissionEntity myPermission in new List<PermissionEntity>(permissions))
            {
                RevokePermissionForEntity((PermissionType) myPermission.PermissionType, myPermission.EntityID);
            }

            // Then initialize from the other set
            CopyPermissionsFrom(key);
        }


        /// <summary>
        /// Saves to the db as part of the given transaction.  This is used when a user is saved, and we need to save the 
        /// user along with the permissions.
        /// </summary>
        /// <param name="adapter">Transaction</param>
        public void CommitToDatabase(DataConnection2 adapter)
        {
            if (adapter == null)
            {
                throw new ArgumentNullException("adapter");
            }

            if (!adapter.InSystemTransaction)
            {
                throw new InvalidOperationException("You should be inside a transaction for saving permissions.");
            }

            if (userID == -1)
            {
                throw new InvalidOperationException("The UserID has not been set for this PermissionSet.");
            }

            try
            {
                adapter.SaveEntityCollection(permissions, true, true);

                // Now deal with any removed permissions
                adapter.DeleteEntityCollection(permissions.RemovedEntitiesTracker);
            }
            catch (ORMQueryExecutionException ex)
            {
                // A duplicate key means old permissions are still in the database, so remove them all and save again.
                if (ex.Message.Contains("attempting to insert duplicate key row in object 'dbo.Permission'"))
                {
                    RedeleteAndResavePermissions(adapter);
                }
                else
                {
                    throw;
                }
            }
            catch (ORMConcurrencyException)
            {
                RedeleteAndResavePermissions(adapter);
            }

            // Clear the removed entities only once the transaction has been committed
            adapter.TransactionCompleted += OnClearRemovedEntities;
        }

        /// <summary>
        /// Deletes all stored permissions of the user and saves the current permissions again as new entities.
        /// </summary>
        void RedeleteAndResavePermissions(DataConnection2 adapter)
        {
            // Redelete any old ones
            adapter.DeleteEntitiesDirectly(typeof(PermissionEntity), new RelationPredicateBucket(PermissionFields.UserID == this.userID));

            // Resave, since our Entities were marked as NEW after the failed save, and that didn't roll back
            foreach (PermissionEntity permission in permissions)
            {
                permission.Fields = (IEntityFields2)permission.Fields.CloneAsDirty();
                permission.IsNew = true;

                adapter.SaveEntity(permission);
            }
        }

        // Called after a transaction has completed
        void OnClearRemovedEntities(object sender, System.Transactions.TransactionEventArgs e)
        {
            DataConnection2 adapter = (DataConnection2) sender;
            adapter.TransactionCompleted -= OnClearRemovedEntities;

            // Clear out the removed entities, but only if the transaction was committed
            if (e.Transaction.TransactionInformation.Status == System.Transactions.TransactionStatus.Committed)
            {
                permissions.RemovedEntitiesTracker.Clear();
            }
        }

        /// <summary>
        /// Undo any in memory permission changes.
        /// </summary>
        public void DiscardChanges()
        {
            // Add any removed entities back in to the collection
            foreach (PermissionEntity permission in permissions.RemovedEntitiesTracker)
            {
                permissions.Add(permission);
            }

            // Gets a list of any new permissions that have not been saved
            foreach (PermissionEntity permission in permissions.DirtyEntities)
            {
                if (permission.IsNew)
                {
                    // Was a new permission that just needs removed
                    permissions.Remove(permission);
                }
                else
                {
                    // Was an existing permission that has changed, just call RollbackChanges
                    permission.RollbackChanges();
                }
            }

            permissions.RemovedEntitiesTracker.Clear();
        }

        /// <summary>
        /// Get Enumerator
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return permissions.GetEnumerator();
        }
    }
}
