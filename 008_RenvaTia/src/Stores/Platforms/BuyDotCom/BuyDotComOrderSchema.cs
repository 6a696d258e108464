using Selteza.Shared.Utility;
using System;
using System.Collections.Generic;
using Selteza.Shared.Threading;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Buy.com order source schema
    /// </summary>
    public class BuyDotComOrderSchema : OrderSchemaBase
    {
        /// <summary>
        /// Get the name of the schema
        /// </summary>
        public override string GetName() => "Buy.com";

        /// <summary>
        /// Get the version of the schema
        /// </summary>
        public override Version GetVersion() => new Version(1, 0, 0, 0);

        /// <summary>
        /// Get the columns used in an import file for the schema
        /// </summary>
        protected override List<FieldGroup> CreateTableList()
        {
            var columns = new List<SpreadsheetColumn>();
            columns.AddRange(new[]
            {
                new SpreadsheetColumn("BuyDotComOrderNumber", "BuyDotComOrderNumber", typeof(long), false),
                new SpreadsheetColumn("BuyDotComLineItemNumber", "BuyDotComLineItemNumber", typeof(string), false),
                new SpreadsheetColumn("Shipping", "Shipping", typeof(decimal), false),
                new SpreadsheetColumn("Tax", "Tax", typeof(decimal), false),
                new SpreadsheetColumn("Handling", "Handling", typeof(decimal), false),
                new SpreadsheetColumn("Discount", "Discount", typeof(decimal), false),
            });
            var groups = base.CreateTableList();
            groups.Add(new FieldGroup("Buy.com", columns));
            return groups;
        }
    }
}
