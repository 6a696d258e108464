namespace RenvaTia.Data.Import.Spreadsheet
{
    public abstract partial class SpreadsheetValueReader
    {
        /// <summary>
        /// The mapping of the target field to its source column, or null if no column is mapped to it. While the
        /// reader is within a repeated part of the row (EmptyValue names it, such as Item2), the field is that part's.
        /// </summary>
        private ColumnMapping GetColumnMapping(string targetField)
        {
            return SourceRow.GetMappings()[EmptyValue.Length == 0 ? targetField : EmptyValue + "." + targetField];
        }
    }
}
