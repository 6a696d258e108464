using System;
using System.Collections.Generic;
using System.IO;
using Selteza.Shared.IO.Text.Csv;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Csv
{
    /// <summary>
    /// Reads the rows of a csv text through its import map
    /// </summary>
    public sealed class CsvSpreadsheetSource : SpreadsheetValueReader
    {
        readonly Dictionary<string, int> columns = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly List<string[]> rows = new List<string[]>();
        readonly string nullValue;
        int rowIndex = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public CsvSpreadsheetSource(CsvSpreadsheetReader map, string csvText)
            : base(map)
        {
            if (csvText == null)
            {
                throw new ArgumentNullException(nameof(csvText));
            }

            CsvFormat format = map.Configuration;
            nullValue = format.GetNullValue();

            try
            {
                using (CsvReader reader = new CsvReader(new StringReader(csvText), true, format.GetSeparator(), format.GetQuoteCharacter(), format.GetEscapeCharacter(), '\0', true))
                {
                    string[] headers = reader.HeaderFields;
                    for (int i = 0; i < headers.Length; i++)
                    {
                        columns[headers[i]] = i;
                    }

                    while (reader.ReadNextRecord())
                    {
                        string[] row = new string[headers.Length];
                        for (int i = 0; i < headers.Length; i++)
                        {
                            row[i] = reader[i];
                        }

                        rows.Add(row);
                    }
                }
            }
            catch (MalformedCsvException ex)
            {
                throw new GenericSpreadsheetException("The csv file is not of the correct format.\n\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Move to the next row
        /// </summary>
        public override bool MoveNextRow()
        {
            if (rowIndex + 1 >= rows.Count)
            {
                return false;
            }

            rowIndex++;
            return true;
        }

        /// <summary>
        /// Step back one row, if there is a row before the current one
        /// </summary>
        public override bool HasCurrentRow()
        {
            if (rowIndex <= 0)
            {
                return false;
            }

            rowIndex--;
            return true;
        }

        /// <summary>
        /// The value of the given column in the current row
        /// </summary>
        public override string GetSourceValue(string sourceColumnName)
        {
            int column;
            if (!columns.TryGetValue(sourceColumnName, out column))
            {
                throw new GenericSpreadsheetException(string.Format("Unknown column '{0}' in the csv file.", sourceColumnName));
            }

            string value = rows[rowIndex][column];
            return nullValue.Length > 0 && value == nullValue ? string.Empty : value;
        }
    }
}
