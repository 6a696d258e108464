using System;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// A target field of an import map that a source column can be mapped to
    /// </summary>
    public class SpreadsheetColumn
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SpreadsheetColumn(string identifier, string description, Type dataType, bool required = false)
        {
            Identifier = identifier;
            Description = description;
            DataType = dataType;
            Required = required;
        }

        /// <summary>
        /// Identifier of the field within its map
        /// </summary>
        public string Identifier { get; }

        /// <summary>
        /// Human readable name of the field
        /// </summary>
        public string DisplayName => Identifier;

        /// <summary>
        /// What the field holds
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Type of the values of the field
        /// </summary>
        public Type DataType { get; }

        /// <summary>
        /// Whether a source column must be mapped to the field
        /// </summary>
        public bool Required { get; }
    }
}
