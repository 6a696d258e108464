using System.Windows.Forms;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Csv.OrderSchema
{
    /// <summary>
    /// Editor of the map from a CSV file's columns to the order fields of a schema
    /// </summary>
    public class CsvMappingEditor : UserControl
    {
        private ImportMapping schema;
        private CsvSpreadsheetReader schemaData;

        /// <summary>
        /// Set the schema whose fields the columns are mapped to
        /// </summary>
        public void SaveToSchema(ImportMapping schema) => this.schema = schema;

        /// <summary>
        /// The map being edited, null when there is none
        /// </summary>
        public CsvSpreadsheetReader GetSchemaData() => schemaData;

        /// <summary>
        /// Load the map to edit
        /// </summary>
        public void SetSchemaData(CsvSpreadsheetReader map) => schemaData = map;
    }
}
