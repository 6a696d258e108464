/*
 * Reads csv text through an import map that ties order schema field names to csv column headings
 * and sets a date-time format and storage mode. CsvSpreadsheetReader parses the map against
 * OrderSchemaBase. CsvSpreadsheetSource then steps through the rows with MoveNextRow and reads
 * typed values by field name, taking a default for blank cells. EmptyValue is set to an item name
 * to read that item's fields. Bad cell values, missing columns, unknown fields and malformed csv
 * all surface as GenericSpreadsheetException.
 */
using System;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;
using RenvaTia.Data.Import.Spreadsheet.Types.Csv;
using Xunit;

namespace RenvaTia.Tests.Import
{
    /// <summary>A csv file's orders read through the store's import map onto the standard order schema's fields.</summary>
    public class CsvOrderImportTests
    {
        /// <summary>
        /// Each Mapping names a schema field as its target and a csv heading as its source; item
        /// fields are prefixed with the item they belong to, such as Item1 and Item2.
        /// </summary>
        const string Map =
            "<ImportMap>" +
            "<Dates date='' time='' dateTime='yyyy-MM-dd HH:mm' storage='Utc' />" +
            "<Mappings>" +
            "<Mapping target='Order Number' source='Order #' />" +
            "<Mapping target='Order Date' source='Placed' />" +
            "<Mapping target='ShipName' source='Ship To' />" +
            "<Mapping target='Item1.ItemQuantity' source='Qty' />" +
            "<Mapping target='Item2.ItemQuantity' source='Qty 2' />" +
            "<Mapping target='Tax' source='Tax' />" +
            "</Mappings>" +
            "</ImportMap>";

        static CsvSpreadsheetSource Open(string csv) => new CsvSpreadsheetSource(new CsvSpreadsheetReader(new OrderSchemaBase(), Map), csv);

        [Fact]
        public void OrdersOfCsvFileAreReadThroughTheMap()
        {
            CsvSpreadsheetReader map = new CsvSpreadsheetReader(new OrderSchemaBase(), Map);
            // The quoted "Smith, Jane" keeps its comma, the Unmapped column is never read, and the
            // second row leaves Qty 2 and Tax blank.
            string csv = "Order #,Placed,Ship To,Qty,Qty 2,Tax,Unmapped\r\n" +
                         "1001,2024-03-05 14:30,\"Smith, Jane\",2,3,1.50,x\r\n" +
                         "1002,2024-03-06 09:00,Bob Jones,1,,,y\r\n";

            using (CsvSpreadsheetSource reader = new CsvSpreadsheetSource(map, csv))
            {
                Assert.Equal(DateStorageMode.Utc, reader.SourceRow.GetDateSettings().Format);
                // The date settings' Description carries the map's dateTime pattern and is used as
                // the format when parsing.
                string dateTimeFormat = reader.SourceRow.GetDateSettings().Description;

                Assert.True(reader.MoveNextRow());
                Assert.Equal(1001, reader.GetInt64("Order Number", 0));
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), reader.GetDateTime("Order Date", DateTime.MinValue, dateTimeFormat));
                Assert.Equal("Smith, Jane", reader.GetString("ShipName", ""));

                // The row's items: each has its own columns, read while the reader is within that item
                reader.EmptyValue = "Item1";
                Assert.Equal(2.0, reader.GetDouble("ItemQuantity", 1));
                reader.EmptyValue = "Item2";
                Assert.Equal(3.0, reader.GetDouble("ItemQuantity", 1));
                // Clearing it returns to order-level fields such as Tax.
                reader.EmptyValue = "";
                Assert.Equal(1.50m, reader.GetDecimal("Tax", 0));

                Assert.True(reader.MoveNextRow());
                // GetString returns the cell's raw text, "1002".
                Assert.Equal("1002", reader.GetString("Order Number", ""));
                // The blank Tax cell yields the 0m default passed in.
                Assert.Equal(0m, reader.GetNullableDecimal("Tax", 0m, null));
                // ItemSKU has no mapping, so the default "none" comes back.
                Assert.Equal("none", reader.GetString("ItemSKU", "none"));
                Assert.False(reader.MoveNextRow());

                // The mapper steps back to a row that belongs to the next order
                Assert.True(reader.HasCurrentRow());
                // The row the reader now reports has the first row's order number.
                Assert.Equal("1001", reader.GetString("Order Number", ""));
            }
        }

        [Fact]
        public void BadValuesAndMapsAreRefusedAsSpreadsheetErrors()
        {
            using (CsvSpreadsheetSource reader = Open("Order #,Placed,Ship To,Qty,Qty 2,Tax\r\nA12,someday,x,maybe,1,1\r\n"))
            {
                reader.MoveNextRow();

                GenericSpreadsheetException number = Assert.Throws<GenericSpreadsheetException>(() => reader.GetInt64("Order Number", 0));
                // The message names the csv heading 'Order #' rather than the target field.
                Assert.Contains("'Order #'", number.Message);
                Assert.Throws<GenericSpreadsheetException>(() => reader.GetDateTime("Order Date", DateTime.MinValue, "yyyy-MM-dd HH:mm"));
                reader.EmptyValue = "Item1";
                Assert.Throws<GenericSpreadsheetException>(() => reader.GetDouble("ItemQuantity", 1));
            }

            // A mapped column the file does not have, a map naming a field the schema lacks, and broken csv
            using (CsvSpreadsheetSource reader = Open("Order #\r\n5\r\n"))
            {
                reader.MoveNextRow();
                // The map names Tax but this file has no such column; the error comes on reading
                // the field, not on opening the file.
                Assert.Throws<GenericSpreadsheetException>(() => reader.GetString("Tax", ""));
            }

            // A map naming a target the order schema does not have is rejected when the reader is
            // built.
            Assert.Throws<GenericSpreadsheetException>(() => new CsvSpreadsheetReader(new OrderSchemaBase(),
                "<ImportMap><Mappings><Mapping target='Shoe Size' source='Size' /></Mappings></ImportMap>"));
            // An unclosed quote makes opening the source throw.
            Assert.Throws<GenericSpreadsheetException>(() => Open("Order #,Tax\r\n\"5,1\r\n"));
        }
    }
}
