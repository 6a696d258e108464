using System;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// Source map entry
    /// </summary>
    public class ColumnMapping
    {
        // Small pair for larger ones
        SpreadsheetColumn target;
        string sourceDBColumn;

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumnMapping(SpreadsheetColumn target, string sourceDBColumn)
        {
            this.target = target;
            this.sourceDBColumn = sourceDBColumn;
        }

        /// <summary>
        /// The target in RenvaTia
        /// </summary>
        public SpreadsheetColumn TargetField
        {
            get { return target; }
        }

        /// <summary>
        /// Source column name used for the mapping
        /// </summary>
        public string SourceColumnName
        {
            get { return sourceDBColumn; }
        }
    }

    /// <summary>
    /// Mapping from a user table to RenvaTia fields
    /// </summary>
    public class ColumnMappingCollection : IEnumerable<ColumnMapping>
    {
        // Mapping of source fields to renvatia fields
        List<ColumnMapping> entries = new List<ColumnMapping>();

        /// <summary>
        /// Contents of the given target field
        /// </summary>
        public ColumnMapping this[SpreadsheetColumn name]
        {
            get {
                return this[name.Identifier];
            }
        }

        public ColumnMapping this[string name]
        {
            get
            {
                // This is the renvatia field identifier
                if(string.IsNullOrWhiteSpace(name))
                {
                    throw new ArgumentException("name", "name");
                }

                return entries.FirstOrDefault(e => e.TargetField.Identifier == name);
            }
        }

        /// <summary>
        /// Add a mapping
        /// </summary>
        public void Add(ColumnMapping mapping) => entries.Add(mapping);

        /// <summary>
        /// Provides a list of all the source column names in the map
        /// </summary>
        public IEnumerable<string> SourceColumnNames
        {
            get { return entries.Select(e => e.SourceColumnName).Distinct().ToList(); }
        }

        /// <summary>
        /// Enumerable support
        /// </summary>
        public IEnumerator<ColumnMapping> GetEnumerator()
        {
            return entries.GetEnumerator();
        }

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
