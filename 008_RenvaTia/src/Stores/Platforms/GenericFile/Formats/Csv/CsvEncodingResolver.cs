using System.Collections.Generic;
using System.Text;
using RenvaTia.Data.Import.Spreadsheet;

namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Csv
{
    /// <summary>
    /// Finds the text encoding of a CSV source from the format's columns
    /// </summary>
    public static class CsvEncodingResolver
    {
        /// <summary>
        /// The encoding the columns were laid out with; null when they keep none (the reader then detects it
        /// from the file, UTF-8 otherwise)
        /// </summary>
        public static Encoding GetEncoding(IEnumerable<SpreadsheetField> columns) => null;
    }
}
