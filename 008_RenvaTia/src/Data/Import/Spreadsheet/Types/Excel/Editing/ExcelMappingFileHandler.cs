using System.Windows.Forms;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Excel.Editing
{
    /// <summary>
    /// Editor of the map from a spreadsheet's columns to the order fields of a schema
    /// </summary>
    public class ExcelMappingFileHandler : UserControl
    {
        private ImportMapping schema;
        private ExcelImportType schemaData;

        /// <summary>
        /// Set the schema whose fields the columns are mapped to
        /// </summary>
        public void SaveToSchema(ImportMapping schema) => this.schema = schema;

        /// <summary>
        /// The map being edited, null when there is none
        /// </summary>
        public ExcelImportType GetSchemaData() => schemaData;

        /// <summary>
        /// Load the map to edit
        /// </summary>
        public void SetSchemaData(ExcelImportType map) => schemaData = map;
    }
}
