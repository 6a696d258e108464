/*
 * Starts from the shared EmailOutboundColumnDefinitions set, widens each of its columns, then
 * appends Edit and Delete action columns bound to the email ID. Delete applies only when the
 * session may manage email accounts. Edit is decided by CanEditEmail, which allows a null value, a
 * direct send permission for the entity type, or, for orders, any store that allows sending order
 * email.
 */
using System.Collections.Generic;
using System.Linq;
using Divelements.SandGrid;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model;
using RenvaTia.Stores;
using RenvaTia.Stores.Content.Panels.CoreExtensions.Grid;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Class defines sets of grid columns
    /// </summary>
    public static class EmailOutboundColumns
    {
        /// <summary>
        /// Column definitions for the email grid
        /// </summary>
        public static GridColumnCollection CreateEmailOutboundColumns()
        {
            GridColumnCollection set;
            
            set = EmailOutboundColumnDefinitions.CreateColumns();
            foreach (GridColumn2 column in set)
            {
                // Widening happens before the action columns are added, so Edit and Delete keep
                // their fixed widths of 31 and 45.
                column.IncreaseDefaultWidth();
            }

            set.AddRange(new[] { 
                new GridColumn2("Edit", true, new GridEmailEditViewDisplayType(), string.Empty, string.Empty, EmailOutboundFields.EmailOutboundID){DefaultWidth=31,
                    ApplicableTest = x => CanEditEmail((long?)x)},

                new GridColumn2("Delete", true, new GridActionDisplayType(string.Empty, GridLinkAction.Delete), string.Empty, string.Empty, EmailOutboundFields.EmailOutboundID){DefaultWidth=45,
                    ApplicableTest = x => UserSession2.Security.HasPermission(PermissionType.ManageEmailAccounts)}});

            return set;
        }

        /// <summary>
        /// Checks if a user can edit an email
        /// </summary>
        private static bool CanEditEmail(object entityTypeValue)
        {
            // A null value grants edit access with no permission check at all.
            if (entityTypeValue == null)
            {
                return true;
            }

            // The value must be a boxed long, because this unboxing cast throws for any other
            // type.
            long entityType = (long) entityTypeValue;

            // The direct permission for this entity type is checked first; the order-specific
            // store check below runs only when it fails.
            if (UserSession2.Security.HasPermission(PermissionType.EntityTypeSendEmail, entityType))
            {
                return true;
            }

            // If it's an order
            if (EntityCollectionHelper.ResolveEntityType(entityType) == EntityType.OrderEntity)
            {
                // See if the user has permission to send emails for any store order
                return StoreLookup.GetAllStores().Any(store => UserSession2.Security.HasPermission(PermissionType.OrdersSendEmail, store.StoreID));
            }

            // Any non-order entity type without the direct send permission is denied.
            return false;
        }
    }
}
