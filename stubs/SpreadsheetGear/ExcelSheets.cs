// Shared by the SpreadsheetGear and Syncfusion.XlsIO stand-ins: reads every sheet of an xls/xlsx workbook through
// ExcelDataReader, and shows cell values as text the way a spreadsheet's General (or simple number) format does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelDataReader;
using ExcelDataReader.Exceptions;

namespace Stubs.Spreadsheets
{
    /// <summary>
    /// Holds one worksheet's cell values and number formats row by row, filled by Read, which walks
    /// every sheet ExcelDataReader finds and leaves the stream open. Value gives null outside the
    /// stored cells, which Text shows as empty; a number takes its cell's format only when that
    /// format uses just the characters 0 # , . %. Find matches names ignoring case.
    /// </summary>
    internal sealed class ExcelSheet
    {
        private readonly List<object[]> values = new List<object[]>();
        private readonly List<string[]> formats = new List<string[]>();

        public ExcelSheet(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// Rows and columns count from 0 (row 0 is the sheet's first row, column 0 is column A).
        public int RowCount => values.Count;

        public int ColumnCount => values.Count == 0 ? 0 : values.Max(r => r.Length);

        public void AddRow(object[] rowValues, string[] rowFormats)
        {
            values.Add(rowValues);
            formats.Add(rowFormats);
        }

        public object Value(int row, int column) =>
            row >= 0 && row < values.Count && column >= 0 && column < values[row].Length ? values[row][column] : null;

        /// With formatted false, numbers show as General whatever the cell's number format.
        public string Text(int row, int column, bool formatted = true)
        {
            object value = Value(row, column);
            string format = value == null || !formatted ? null : formats[row][column];
            switch (value)
            {
                case null:
                    return string.Empty;
                case bool flag:
                    return flag ? "TRUE" : "FALSE";
                case DateTime date:
                    return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "d" : "g", CultureInfo.CurrentCulture);
                case double number when !string.IsNullOrEmpty(format) && format.All(c => "0#,.%".IndexOf(c) >= 0):
                    return number.ToString(format, CultureInfo.CurrentCulture);
                default:
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        /// Throws InvalidDataException when the stream holds no workbook ExcelDataReader can read.
        public static List<ExcelSheet> Read(Stream stream)
        {
            var sheets = new List<ExcelSheet>();
            try
            {
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream, new ExcelReaderConfiguration { LeaveOpen = true }))
                {
                    do
                    {
                        var sheet = new ExcelSheet(reader.Name);
                        while (reader.Read())
                        {
                            var rowValues = new object[reader.FieldCount];
                            var rowFormats = new string[reader.FieldCount];
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                rowValues[i] = reader.GetValue(i);
                                rowFormats[i] = rowValues[i] == null ? null : reader.GetNumberFormatString(i);
                            }
                            sheet.AddRow(rowValues, rowFormats);
                        }
                        sheets.Add(sheet);
                    }
                    while (reader.NextResult());
                }
            }
            catch (ExcelReaderException ex)
            {
                throw new InvalidDataException(ex.Message, ex);
            }
            return sheets;
        }

        public static ExcelSheet Find(IEnumerable<ExcelSheet> sheets, string name) =>
            sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
    }
}
