/*
 * Builds the column set for a grid of order payment details: a label column, a value column, then
 * edit and delete link columns keyed on the detail's ID. A new collection is created on each call,
 * so a caller can change the one it gets without affecting others.
 */
using System.Windows.Forms;
using Selteza.Shared.Threading;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Static factory class for defining order payment detail columns
    /// </summary>
    public static class PaymentDetailColumnDefinitions
    {
        /// <summary>
        /// Creates the order payment detail column definitions.
        /// </summary>
        public static GridColumnCollection CreatePaymentDetailColumns()
        {
            // The value column shows what PaymentDetailProtection.GetPaymentDetailValue returns
            // for the row entity, but it sorts by the stored Value field, so sort order follows
            // the raw field and not the shown text. Both action columns apply when the value is
            // null. Otherwise they apply only if the user holds OrdersModify for the detail's own
            // ID.
            return new GridColumnCollection
            {
                // Label
                new GridColumn2("", true, new GridTextDisplayType(), "", "", OrderPaymentDetailFields.Label),

                new GridColumn2("", true, new GridTextDisplayType(), "", "", new FuncValueProvider(obj => PaymentDetailProtection.GetPaymentDetailValue((OrderPaymentDetailEntity) obj)), new GridColumnSortProvider(OrderPaymentDetailFields.Value)),

                // Edit
                new GridColumn2("", true, new GridActionDisplayType("", GridLinkAction.Edit), "", "",  OrderPaymentDetailFields.OrderPaymentDetailID)
                {
                    DefaultWidth = 31,
                    ApplicableTest = (v) => (v == null) ? true : UserSession2.Security.HasPermission(PermissionType.OrdersModify, (long) v)
                },
                
                // Delete
                new GridColumn2("", true, new GridActionDisplayType("", GridLinkAction.Delete), "", "", OrderPaymentDetailFields.OrderPaymentDetailID)
                {
                    DefaultWidth = 45,
                    ApplicableTest = (v) => (v == null) ? true : UserSession2.Security.HasPermission(PermissionType.OrdersModify, (long) v)
                }
            };
        }
    }
}
