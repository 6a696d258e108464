namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for yes/no values, shown by the column's texts for true and false
    /// </summary>
    public class GridBooleanDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// Text shown for true
        /// </summary>
        public string TrueText { get; set; } = "True";

        /// <summary>
        /// Text shown for false
        /// </summary>
        public string FalseText { get; set; } = "False";

        /// <summary>
        /// The column's text for the value; empty for no value
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return (bool) value ? TrueText : FalseText;
        }
    }
}
