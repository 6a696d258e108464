namespace RenvaTia.Actions.Tasks.Common
{
    /// <summary>
    /// Basic representation of a SQL columns
    /// </summary>
    public class IndexColumn
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IndexColumn(string columnName, bool isInclude)
        {
            Name = columnName;
            IsInclude = isInclude;
        }

        /// <summary>
        /// Name of the column
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Is this column an included column?
        /// </summary>
        public bool IsInclude { get; }
    }
}
