namespace RenvaTia.Data.Import.Spreadsheet
{
    public abstract partial class SpreadsheetValueReader
    {
        /// <summary>
        /// The mapping of the target field to its source column, or null if no column is mapped to it
        /// </summary>
        private ColumnMapping GetColumnMapping(string targetField)
        {
            return SourceRow.GetMappings()[targetField];
        }
    }
}
