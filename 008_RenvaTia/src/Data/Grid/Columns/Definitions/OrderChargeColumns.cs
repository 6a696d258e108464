/*
 * Builds the order charge grid: text columns for type and description, a money column for amount,
 * and then Edit and Delete action columns bound to the charge ID. Each action column shows when
 * its value is null. Otherwise it shows only if the session holds OrdersModify permission for that
 * ID, which is cast to long and so must be a boxed long.
 */
using Divelements.SandGrid;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Class defines sets of grid columns
    /// </summary>
    public static class OrderChargeColumns
    {
        /// <summary>
        /// Column definitions for the OrderCharge grid
        /// </summary>
        public static GridColumnCollection CreateOrderChargeColumns()
        {
            // The Edit and Delete columns use identical applicability tests, so changing the
            // permission rule means editing both. They differ only in link action and in their
            // default widths of 31 and 45.
            GridColumnCollection set = new GridColumnCollection
            {
                new GridColumn2("Type", true, new GridTextDisplayType(), "Type", string.Empty, OrderChargeFields.Type),

                new GridColumn2("Description", true, new GridTextDisplayType(), "Description", string.Empty, OrderChargeFields.Description),

                new GridColumn2("Amount", true, new GridMoneyDisplayType(), "Amount", 6.18M, OrderChargeFields.Amount) { DefaultWidth=65 },

                new GridColumn2("Edit", true, new GridActionDisplayType(string.Empty, GridLinkAction.Edit), string.Empty, string.Empty, OrderChargeFields.OrderChargeID) {DefaultWidth=31,
                    ApplicableTest = x => x == null || UserSession2.Security.HasPermission(PermissionType.OrdersModify, (long)x)},

                new GridColumn2("Delete", true, new GridActionDisplayType(string.Empty, GridLinkAction.Delete), string.Empty, string.Empty, OrderChargeFields.OrderChargeID){DefaultWidth=45,
                    ApplicableTest = x => x == null || UserSession2.Security.HasPermission(PermissionType.OrdersModify, (long)x)}
            };

            return set;
        }
    }
}
