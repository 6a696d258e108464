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
