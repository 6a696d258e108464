/*
 * Defines the ten columns the customer grid offers, each tied to a CustomerFields field. Every
 * call builds a fresh GridColumnCollection with new column and display-type objects, so callers
 * can change what they receive without affecting others.
 */
using System;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// The columns of the customer grid
    /// </summary>
    public static class ColumnDefinitions3
    {
        /// <summary>
        /// Creates the columns the customer grid can show
        /// </summary>
        public static GridColumnCollection CreateColumns()
        {
            // Each identifier is "Customer." plus the field name. The fifth argument is a value of
            // the column's kind, for example 1001 for the ID and 125.50m for the money total, and
            // it matches its display type. Some columns pass an extra true through another
            // constructor overload.
            return new GridColumnCollection
            {
                new GridColumn2("Customer.CustomerID", true, new GridTextDisplayType(), "Customer ID", 1001, CustomerFields.CustomerID),
                new GridColumn2("Customer.BillFirstName", true, new GridTextDisplayType(), "First Name", "John", CustomerFields.BillFirstName),
                new GridColumn2("Customer.BillLastName", true, new GridTextDisplayType(), "Last Name", "Smith", CustomerFields.BillLastName),
                new GridColumn2("Customer.BillCompany", new GridTextDisplayType(), "Company", "Company Inc.", CustomerFields.BillCompany),
                new GridColumn2("Customer.BillEmail", true, new GridEmailAddressDisplayType(), "Email", "john@example.com", CustomerFields.BillEmail),
                new GridColumn2("Customer.BillCity", new GridTextDisplayType(), "City", "St. Louis", CustomerFields.BillCity),
                new GridColumn2("Customer.BillPhone", new GridTextDisplayType(), "Phone", "314-555-0100", CustomerFields.BillPhone),
                new GridColumn2("Customer.RollupOrderCount", true, new GridTextDisplayType(), "Orders", 3, CustomerFields.RollupOrderCount),
                new GridColumn2("Customer.RollupOrderTotal", true, new GridMoneyDisplayType(), "Total", 125.50m, CustomerFields.RollupOrderTotal),
                new GridColumn2("Customer.RollupNoteCount", new GridNoteDisplayType(), "Notes", 1, CustomerFields.RollupNoteCount),
            };
        }
    }
}
