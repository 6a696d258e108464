using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using Xunit;

namespace RenvaTia.Tests.GridColumns
{
    /// <summary>Grid column definitions: the value a column shows for a row and the fields it sorts on.</summary>
    public class GridColumnTests
    {
        // A column over an order field shows that field of the row's order and sorts on it; a column can sort on another field
        [Fact]
        public void ColumnShowsItsFieldAndSortsOnIt()
        {
            OrderEntity order = new OrderEntity { OrderNumber = 1042 };

            GridColumn2 number = new GridColumn2("155e999d-f80a-4dbb-b1ff-a7fe47ccee73", true, new GridTextDisplayType(), "Order #", 5, OrderFields.OrderNumber);
            GridColumn2 complete = new GridColumn2("Complete", new GridTextDisplayType(), "Order #", "5", OrderFields.OrderNumberComplete, OrderFields.OrderNumber);
            GridColumn2 computed = new GridColumn2("Computed", new GridTextDisplayType(), "Twice", 10, new FuncValueProvider(e => ((OrderEntity) e).OrderNumber * 2), null);

            Assert.Equal(1042L, number.DisplayValueProvider.GetEntityValue(order));
            Assert.Equal("OrderNumber", number.SortProvider.SortEntityFields().Single().Name);
            Assert.Equal("OrderNumber", complete.SortProvider.SortEntityFields().Single().Name);
            Assert.Equal(2084L, computed.DisplayValueProvider.GetEntityValue(order));
            Assert.Null(number.DisplayValueProvider.GetEntityValue(null));
        }

        // A column shows a row's entity through its display type: the value its field gives, in the type's text
        [Fact]
        public void ColumnFormatsTheRowsValueByItsDisplayType()
        {
            OrderEntity order = new OrderEntity { OrderNumber = 1042, IsManual = true };

            GridColumn2 manual = new GridColumn2("Manual", true, new GridBooleanDisplayType { TrueText = "Yes", FalseText = "No" }, "Manual", true, OrderFields.IsManual);
            GridColumn2 number = new GridColumn2("Number", true, new GridTextDisplayType(), "Order #", 5, OrderFields.OrderNumber);

            Assert.Equal("Yes", manual.DisplayType.FormatValue(order).Text);
            Assert.Equal("1042", number.DisplayType.FormatValue(order).Text);
            order.IsManual = false;
            Assert.Equal("No", manual.DisplayType.FormatValue(order).Text);
            Assert.Null(manual.DisplayType.FormatValue(order).Image);
        }

        // A grid's column definitions find the column over an entity field: the one showing it, else the one sorting on it
        [Fact]
        public void ColumnsAreFoundByTheirField()
        {
            GridColumn2 number = new GridColumn2("Number", true, new GridTextDisplayType(), "Order #", 5, OrderFields.OrderNumberComplete, OrderFields.OrderNumber);
            GridColumn2 total = new GridColumn2("Total", true, new GridMoneyDisplayType(), "Total", 5m, OrderFields.OrderTotal);
            GridColumn2 customer = new GridColumn2("Customer", true, new GridTextDisplayType(), "Customer", 5L, OrderFields.CustomerID);
            GridColumnCollection columns = new GridColumnCollection { number, total, customer };

            Assert.Same(total, columns[OrderFields.OrderTotal]);
            Assert.Same(number, columns[OrderFields.OrderNumberComplete]);
            Assert.Same(number, columns[OrderFields.OrderNumber]);
            Assert.Null(columns[OrderFields.OrderID]);
            Assert.Same(customer, columns[OrderFields.CustomerID]);
            Assert.Null(columns[CustomerFields.CustomerID]);
        }

        // A column's key is its guid; a key given as a name stands for the same guid each time, and differs by name
        [Fact]
        public void ColumnKeyIsItsGuidOrStandsForTheName()
        {
            Assert.Equal(new Guid("155e999d-f80a-4dbb-b1ff-a7fe47ccee73"), new GridColumn2("155e999d-f80a-4dbb-b1ff-a7fe47ccee73", new GridTextDisplayType(), "", "", OrderFields.OrderNumber).ColumnGuid);
            Assert.Equal(new GridColumn2("Entity", new GridTextDisplayType(), "", "", OrderFields.OrderNumber).ColumnGuid, new GridColumn2("Entity", new GridTextDisplayType(), "", "", OrderFields.OrderID).ColumnGuid);
            Assert.NotEqual(new GridColumn2("Entity", new GridTextDisplayType(), "", "", OrderFields.OrderNumber).ColumnGuid, new GridColumn2("EntityName", new GridTextDisplayType(), "", "", OrderFields.OrderNumber).ColumnGuid);
        }

        // Choosing another direction to sort the grid by in the layout editor changes the layout and tells the editor's owner
        [Fact]
        public void LayoutEditorReportsAChangedDisplaySort()
        {
            GridColumn2 number = new GridColumn2("Number", true, new GridTextDisplayType(), "Order #", 5, OrderFields.OrderNumber);
            ColumnLayout layout = new ColumnLayout(new GridColumnLayoutEntity(), new[] { number });
            int changes = 0;

            using (ColumnLayoutEditor editor = new ColumnLayoutEditor())
            {
                editor.LoadLayout(layout);
                editor.Changed += (sender, e) => changes++;
                Screens.Screen.Field<ComboBox>(editor, "displaySortDirectionDisplay").SelectedIndex = 1;
            }

            Assert.Equal(ListSortDirection.Descending, layout.DisplaySortDirection);
            Assert.Equal(1, changes);
        }
    }
}
