using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Deletes entities in the background, checking the permission of the user for each one
    /// </summary>
    public class EntityDeleter
    {
        private PermissionType permission;
        private Control owner;

        /// <summary>
        /// Raised when the deletion has completed
        /// </summary>
        public event EventHandler Completed;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityDeleter(Control owner, PermissionType permission)
        {
            this.owner = owner;
            this.permission = permission;
        }

        /// <summary>
        /// Start deleting the given entities.  Entities the user has no permission to delete are reported when done.
        /// </summary>
        public void DeleteEntities(IEnumerable<long> entityIDs)
        {
            // Make sure there's something to check
            if (!entityIDs.Any())
            {
                throw new InvalidOperationException("The MonitorForDelete method requires at least one entity ID.");
            }

            // Since we can't delete and entity w/o an entity ID, we can easily check for
            // the entity type of the first ID and go from there
            EntityType entityType = EntityCollectionHelper.ResolveEntityType(entityIDs.First());

            string entityName;

            switch (entityType)
            {
                case EntityType.CustomerEntity:
                    entityName = "customer";
                    break;

                case EntityType.OrderEntity:
                    entityName = "order";
                    break;

                default:
                    throw new InvalidOperationException("The MonitorForDelete method only supports Orders and Customers.");
            }

            string title = string.Format("Deleting {0}", entityName);
            string description = string.Format("Deleting the {0}.  Press Escape to cancel.", entityName.ToLowerInvariant());

            // Mutli-threaded, so we need a connection
            DataConnection connection = new DataConnection2(ConnectionManager3.GetActiveInstance().CreateConnection());
            connection.KeepConnectionOpen = true;

            BackgroundJob<long> job = new BackgroundJob<long>(owner, title, description, "{0} of {1} checked.");

            job.ResultReady += (sender, e) => OnCompleted(e, entityName, connection);
            job.ProcessItemsAsync((entityID, state, context) => DeleteItem(entityID, context, connection), entityIDs, null);
        }

        /// <summary>
        /// Signaled when the deletion has completed
        /// </summary>
        private void OnCompleted(JobEventArgs<long> e, string entityName, DataConnection connection)
        {
            if (e.GetIssues().Count > 0)
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    string message = lifetimeScope.Resolve<SettingsProvider>().NeedsUpgrade() ?
                        "Some of the selected items could not be deleted." :
                        string.Format("The selected {0} have orders associated with them and cannot be deleted.", entityName.ToLowerInvariant());

                    lifetimeScope.Resolve<IMessageHelper>().ShowError(owner, message);
                }
            }

            if (Completed != null)
            {
                Completed(this, EventArgs.Empty);
            }

            connection?.Dispose();
        }

        /// <summary>
        /// Delete a single entity if the user has permission to do so
        /// </summary>
        private void DeleteItem(long entityID, JobContext<long> context, DataConnection connection)
        {
            PermissionLevel level = PermissionHelper.GetPermissionLevel(permission);
            SecurityContext security = UserSession2.Security;

            long? objectID = level == PermissionLevel.Store2 ? entityID : (long?) null;

            if (security.HasPermission(permission, objectID))
            {
                try
                {
                    RenvaTia.Data.EntityDeleter.DeleteEntity2(entityID, connection);
                }
                catch (SqlForeignKeyException)
                {
                    // The entity is still referenced elsewhere, so it is left in place
                }
            }
            else
            {
                context.AddIssue(entityID);
            }
        }
    }
}
