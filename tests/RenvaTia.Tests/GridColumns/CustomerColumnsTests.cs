/*
 * Checks that the customer grid's columns, looked up by entity field, format a customer's bill
 * last name and rollup order total into the text the grid shows.
 */
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.Definitions;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using Xunit;

namespace RenvaTia.Tests.GridColumns
{
    public class CustomerColumnsTests
    {
        // Job: the customer grid shows each customer's name and order total in its columns
        [Fact]
        public void CustomerGridColumnsShowTheCustomersNameAndOrderTotal()
        {
            GridColumnCollection columns = ColumnDefinitions3.CreateColumns();
            CustomerEntity customer = new CustomerEntity { BillLastName = "Smith", RollupOrderTotal = 12.5m };

            Assert.Equal("Smith", columns[CustomerFields.BillLastName].DisplayType.FormatValue(customer).Text);
            // The expected text is built with the same {0:C} currency format, so the test holds
            // under any current culture.
            Assert.Equal(string.Format("{0:C}", 12.5m), columns[CustomerFields.RollupOrderTotal].DisplayType.FormatValue(customer).Text);
        }
    }
}
