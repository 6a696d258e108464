using System.Collections.Generic;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// Settings of a type of spreadsheet source (csv, excel): its columns with their samples, and what
    /// each type adds
    /// </summary>
    public abstract class SpreadsheetTypeSettings : ColumnSampleSet
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected SpreadsheetTypeSettings(IEnumerable<SpreadsheetField> columns) : base(columns)
        {
        }

        /// <summary>
        /// Display name of the type of source
        /// </summary>
        public abstract string GetDisplayName();

        /// <summary>
        /// Description of the type of source
        /// </summary>
        public abstract string GetDescription();

        /// <summary>
        /// Name of the source, as the sample set writes it
        /// </summary>
        public override string Name => GetDisplayName();

        /// <summary>
        /// Version of the settings
        /// </summary>
        public override string Version => "1.0.0.0";

        /// <summary>
        /// The source columns with their samples
        /// </summary>
        public List<SpreadsheetField> GetSourceColumns() => Columns;
    }
}
