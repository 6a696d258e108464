// Stand-in for SpreadsheetGear (a paid library): opens a workbook from a stream (read through ExcelDataReader) and
// reads its cells by A1 reference or by 0-based row and column.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Stubs.Spreadsheets;

namespace SpreadsheetGear
{
    public interface IWorkbookSet
    {
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook OpenFromStream(Stream stream);
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        void Close();
    }

    public interface IWorksheets
    {
        /// Null when the workbook has no sheet of that name.
        IWorksheet this[string name] { get; }
    }

    public interface IWorksheet
    {
        IRange Cells { get; }
    }

    public interface IRange
    {
        /// A cell or range by A1 reference ("B3", "$B$3", "B3:D9"), counted from this range's top left cell.
        IRange this[string address] { get; }

        /// The cell at the 0-based row and column offsets from this range's top left cell.
        IRange this[int row, int column] { get; }

        int Row { get; }
        int Column { get; }
        object Value { get; }
        string Text { get; }
    }

    public static class Factory
    {
        public static IWorkbookSet GetWorkbookSet() => new WorkbookSet();

        private sealed class WorkbookSet : IWorkbookSet, IWorkbooks
        {
            public IWorkbooks Workbooks => this;

            public IWorkbook OpenFromStream(Stream stream) => new Workbook(ExcelSheet.Read(stream));
        }

        private sealed class Workbook : IWorkbook, IWorksheets
        {
            private List<ExcelSheet> sheets;

            public Workbook(List<ExcelSheet> sheets)
            {
                this.sheets = sheets;
            }

            public IWorksheets Worksheets => this;

            public IWorksheet this[string name]
            {
                get
                {
                    ExcelSheet sheet = ExcelSheet.Find(sheets ?? throw new InvalidOperationException("The workbook is closed."), name);
                    return sheet == null ? null : new Worksheet(sheet);
                }
            }

            public void Close() => sheets = null;
        }

        private sealed class Worksheet : IWorksheet
        {
            public Worksheet(ExcelSheet sheet)
            {
                // Cells spans only the sheet's used rows and columns here, at least one of each,
                // while SpreadsheetGear's Cells spans the whole worksheet. The size is stored in
                // rows and columns, but no indexer checks against it, so a reference beyond the
                // used area still gives a range.
                Cells = new Range(sheet, 0, 0, Math.Max(sheet.RowCount, 1), Math.Max(sheet.ColumnCount, 1));
            }

            public IRange Cells { get; }
        }

        private sealed class Range : IRange
        {
            private static readonly Regex Reference = new Regex(@"^\$?([A-Za-z]{1,3})\$?([0-9]{1,7})$");

            private readonly ExcelSheet sheet;
            private readonly int rows;
            private readonly int columns;

            public Range(ExcelSheet sheet, int row, int column, int rows, int columns)
            {
                this.sheet = sheet;
                Row = row;
                Column = column;
                this.rows = rows;
                this.columns = columns;
            }

            public IRange this[string address]
            {
                get
                {
                    string[] corners = (address ?? string.Empty).Split(':');
                    if (corners.Length > 2)
                    {
                        throw new ArgumentException("'" + address + "' is not a cell reference.", nameof(address));
                    }
                    Parse(corners[0], address, out int top, out int left);
                    int bottom = top, right = left;
                    if (corners.Length == 2)
                    {
                        Parse(corners[1], address, out bottom, out right);
                    }
                    return new Range(sheet, Row + Math.Min(top, bottom), Column + Math.Min(left, right),
                        Math.Abs(bottom - top) + 1, Math.Abs(right - left) + 1);
                }
            }

            public IRange this[int row, int column] => new Range(sheet, Row + row, Column + column, 1, 1);

            public int Row { get; }

            public int Column { get; }

            public object Value => sheet.Value(Row, Column);

            public string Text => sheet.Text(Row, Column);

            private static void Parse(string corner, string address, out int row, out int column)
            {
                Match match = Reference.Match(corner.Trim());
                if (!match.Success || int.Parse(match.Groups[2].Value) == 0)
                {
                    throw new ArgumentException("'" + address + "' is not a cell reference.", nameof(address));
                }
                column = 0;
                foreach (char letter in match.Groups[1].Value.ToUpperInvariant())
                {
                    column = column * 26 + (letter - 'A' + 1);
                }
                column--;
                row = int.Parse(match.Groups[2].Value) - 1;
            }
        }
    }
}
