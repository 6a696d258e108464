using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Threading;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Static factory class for defining order columns
    /// </summary>
    public static class OrderColumnDefinitions
    {
        /// <summary>
        /// Creates the order column definitions.
        /// </summary>
        public static GridColumnCollection CreateOrderColumns()
        {
            // Get the common base set we want to work with.  We will return this instance, but add more, remove some, etc in the logic below.
            // The column set is only created one time, and re-used over and over.  So to avoid modifying the instance that we will be returning and
            // negatively effecting everybody, we have to always take a fresh copy of the pristine base set.
            GridColumnCollection columns = ColumnDefinitions2.CreateOrderColumns();

            // Remove the subset of columns that we dont use
            columns.Remove(columns[OrderFields.OrderNumberComplete]);

            // Don't allow editing anywhere
            foreach (GridColumn2 column in columns)
            {
                column.DisableEditing();
            }

            columns.Insert(0, new GridColumn2("", true, new GridEntityDisplayType(), "", new GridEntityDisplayInfo(EntityType.OrderEntity, EntityType.StoreEntity, ""), OrderFields.OrderID, OrderFields.OrderNumber)
            {
                DefaultWidth = 100
            });

            // Add Order specific columns
            columns.AddRange(new GridColumn2[] {
            
                // Edit
                new GridColumn2("", true, new GridActionDisplayType("", GridLinkAction.Edit), "", "",  OrderFields.OrderID)
                {
                    DefaultWidth = 31
                },
                
                // Delete
                new GridColumn2("", true, new GridActionDisplayType((v) => UserSession2.Security.HasPermission(PermissionType.OrdersModify, (long) v) ? "" : "", GridLinkAction.Delete), "", "", OrderFields.OrderID)
                {
                    DefaultWidth = 45,
                    ApplicableTest = (v) => (v == null) ? true : HasPermissions((long) v)
                }
            });

            return columns;
        }

        /// <summary>
        /// Does the user have permission to view and modify this store and some order it contains
        /// </summary>
        private static bool HasPermissions(long orderID)
        {
            // Or, if the user has permission to go in and do something with some order in the store
            if (StoreLookup.GetAllStores().All(x => UserSession2.Security.HasPermission(PermissionType.OrdersModify, x.StoreID)))
            {
                return true;
            }

            return OrderLoader.GetRelatedKeys(orderID, EntityType.StoreEntity)
                               .Any(storeID => UserSession2.Security.HasPermission(PermissionType.OrdersModify, storeID));
        }
    }
}
