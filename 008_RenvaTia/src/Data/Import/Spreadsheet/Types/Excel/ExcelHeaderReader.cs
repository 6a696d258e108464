using System.Collections.Generic;
using SpreadsheetGear;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Excel
{
    /// <summary>
    /// Reads the header row of an Excel worksheet
    /// </summary>
    public static class ExcelHeaderReader
    {
        /// <summary>
        /// Read the column names to the right of the header location, up to the first blank cell
        /// </summary>
        public static Dictionary<string, int> ReadHeaderRow(this IWorksheet worksheet, string headerLocation)
        {
            IRange headerCell = worksheet.Cells[headerLocation];
            int row = headerCell.Row;
            int column = headerCell.Column;

            Dictionary<string, int> columns = new Dictionary<string, int>();

            while (true)
            {
                string name = (worksheet.Cells[row, column].Value ?? string.Empty).ToString();
                if (string.IsNullOrWhiteSpace(name))
                {
                    break;
                }

                columns[name] = column;
                column++;
            }

            return columns;
        }
    }
}
