using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Import.Spreadsheet.OrderSchema
{
    /// <summary>
    /// The item fields of an order schema. With all of an order's items on its one row, each item of the row has
    /// its own fields, named after it (Item1.ItemName, Item2.ItemName ...); otherwise each row holds one item (Item1).
    /// </summary>
    public class OrderChargeElementClassify : FieldGroup
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderChargeElementClassify(string name, IEnumerable<SpreadsheetColumn> fields)
            : base(name, fields)
        {
        }

        /// <summary>
        /// The item fields, for each item a row can hold under the given schema settings
        /// </summary>
        public override IEnumerable<SpreadsheetColumn> GetFields(XmlSerializerBase serializer)
        {
            OrderSchemaSettings settings = (OrderSchemaSettings) serializer;
            int items = settings.GetSchemaType() == OrderSchemaMode.SingleSheet ? settings.GetHeaderRow() : 1;

            return Enumerable.Range(1, items).SelectMany(item => base.GetFields(serializer)
                .Select(f => new SpreadsheetColumn(string.Format("Item{0}.{1}", item, f.Identifier), f.Description, f.DataType, f.Required)));
        }
    }
}
