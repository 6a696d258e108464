namespace RenvaTia.Data.Import.Spreadsheet.Types.Excel.Editing
{
    /// <summary>
    /// Pairs an Excel column with a field
    /// </summary>
    public class ExcelColumnMapping
    {
        private string columnName;
        private string fieldName;

        /// <summary>
        /// Gets or sets the name of the Excel column
        /// </summary>
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the mapped field
        /// </summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>
        /// Two mappings are equal when both names match
        /// </summary>
        public override bool Equals(object obj)
        {
            ExcelColumnMapping other = obj as ExcelColumnMapping;
            if (other == null)
            {
                return false;
            }

            return ColumnName == other.ColumnName && FieldName == other.FieldName;
        }

        /// <summary>
        /// Equality operator
        /// </summary>
        public static bool operator ==(ExcelColumnMapping left, ExcelColumnMapping right)
        {
            return object.Equals(left, right);
        }

        /// <summary>
        /// Inequality operator
        /// </summary>
        public static bool operator !=(ExcelColumnMapping left, ExcelColumnMapping right)
        {
            return !object.Equals(left, right);
        }

        /// <summary>
        /// Hash code based on both names
        /// </summary>
        public override int GetHashCode()
        {
            return (ColumnName + FieldName).GetHashCode();
        }
    }
}
