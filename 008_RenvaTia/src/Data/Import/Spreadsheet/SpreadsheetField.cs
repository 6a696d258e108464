using System.Collections.Generic;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// A source column of a spreadsheet, with sample values read from it
    /// </summary>
    public class SpreadsheetField
    {
        /// <summary>
        /// The entry that stands for "no column" in column choices
        /// </summary>
        public static readonly SpreadsheetField Null = new SpreadsheetField("");

        /// <summary>
        /// Constructor
        /// </summary>
        public SpreadsheetField(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name of the column, as its header gives it
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Sample values of the column
        /// </summary>
        public List<string> Samples { get; } = new List<string>();
    }
}
