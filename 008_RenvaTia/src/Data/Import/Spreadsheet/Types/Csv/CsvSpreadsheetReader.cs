namespace RenvaTia.Data.Import.Spreadsheet.Types.Csv
{
    /// <summary>
    /// Import map of a csv file: the csv settings and the mapping of its columns to the target fields
    /// </summary>
    public class CsvSpreadsheetReader : SpreadsheetTypeBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CsvSpreadsheetReader(ImportMapping targetFields, string mapXml)
            : base(targetFields, mapXml)
        {
        }

        /// <summary>
        /// Constructor of a copy of the given map
        /// </summary>
        public CsvSpreadsheetReader(CsvSpreadsheetReader source)
            : base(source)
        {
        }

        /// <summary>
        /// Create a copy of the map
        /// </summary>
        public override SpreadsheetTypeBase Clone()
        {
            return new CsvSpreadsheetReader(this);
        }

        /// <summary>
        /// Creates the csv settings
        /// </summary>
        protected override SpreadsheetTypeSettings OnCreateSourceConfigurationData()
        {
            return new CsvFormat();
        }

        /// <summary>
        /// The csv settings
        /// </summary>
        public new CsvFormat Configuration
        {
            get { return (CsvFormat) base.Configuration; }
            set { base.Configuration = value; }
        }
    }
}
