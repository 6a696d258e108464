// Stand-in for Syncfusion.XlsIO and Syncfusion.Licensing (a paid library): opens a workbook from a stream (read
// through ExcelDataReader) and gives its sheets' used rows and cells as text. RegisterLicense keeps the key and grants nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Stubs.Spreadsheets;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        private static string licenseKey;

        public static void RegisterLicense(string licenseKey) => SyncfusionLicenseProvider.licenseKey = licenseKey;
    }
}

namespace Syncfusion.XlsIO
{
    public interface IApplication
    {
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Open(Stream stream);
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
    }

    public interface IWorksheets
    {
        /// Null when the workbook has no sheet of that name.
        IWorksheet this[string name] { get; }
    }

    public interface IWorksheet
    {
        string Name { get; }

        /// The rows of the used range, from its first to its last used row and column.
        IRange[] Rows { get; }
    }

    public interface IRange
    {
        IRange[] Cells { get; }

        /// The top left cell's value as text; empty for an empty cell.
        string Value { get; }

        /// The whole column from the sheet's first row.
        IRange EntireColumn { get; }

        IWorksheet Worksheet { get; }
    }

    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new Application();

        /// <summary>
        /// Empty here. The real ExcelEngine's Dispose releases the engine and the workbooks opened
        /// through it.
        /// </summary>
        public void Dispose()
        {
        }

        private sealed class Application : IApplication, IWorkbooks
        {
            public IWorkbooks Workbooks => this;

            public IWorkbook Open(Stream stream) => new Workbook(ExcelSheet.Read(stream));
        }

        private sealed class Workbook : IWorkbook, IWorksheets
        {
            private readonly List<ExcelSheet> sheets;

            public Workbook(List<ExcelSheet> sheets)
            {
                this.sheets = sheets;
            }

            public IWorksheets Worksheets => this;

            public IWorksheet this[string name]
            {
                get
                {
                    ExcelSheet sheet = ExcelSheet.Find(sheets, name);
                    return sheet == null ? null : new Worksheet(sheet);
                }
            }
        }

        private sealed class Worksheet : IWorksheet
        {
            private readonly ExcelSheet sheet;

            public Worksheet(ExcelSheet sheet)
            {
                this.sheet = sheet;
            }

            public string Name => sheet.Name;

            public IRange[] Rows
            {
                get
                {
                    var used = Enumerable.Range(0, sheet.RowCount)
                        .SelectMany(r => Enumerable.Range(0, sheet.ColumnCount).Where(c => sheet.Value(r, c) != null).Select(c => (r, c)))
                        .ToList();
                    if (used.Count == 0)
                    {
                        return new IRange[0];
                    }
                    int firstColumn = used.Min(u => u.c), lastColumn = used.Max(u => u.c);
                    return Enumerable.Range(used.Min(u => u.r), used.Max(u => u.r) - used.Min(u => u.r) + 1)
                        .Select(r => (IRange) new Range(this, r, r, firstColumn, lastColumn))
                        .ToArray();
                }
            }

            public ExcelSheet Sheet => sheet;
        }

        private sealed class Range : IRange
        {
            private readonly Worksheet worksheet;
            private readonly int firstRow, lastRow, firstColumn, lastColumn;

            public Range(Worksheet worksheet, int firstRow, int lastRow, int firstColumn, int lastColumn)
            {
                this.worksheet = worksheet;
                this.firstRow = firstRow;
                this.lastRow = lastRow;
                this.firstColumn = firstColumn;
                this.lastColumn = lastColumn;
            }

            public IRange[] Cells =>
                Enumerable.Range(firstRow, lastRow - firstRow + 1)
                    .SelectMany(r => Enumerable.Range(firstColumn, lastColumn - firstColumn + 1).Select(c => (IRange) new Range(worksheet, r, r, c, c)))
                    .ToArray();

            public string Value => worksheet.Sheet.Text(firstRow, firstColumn, false);

            /// <summary>
            /// Here the column stops at row RowCount - 1 of the sheet that was read, or at row 0
            /// when the sheet has no rows. The real EntireColumn runs down to the last row the
            /// worksheet format allows.
            /// </summary>
            public IRange EntireColumn => new Range(worksheet, 0, Math.Max(worksheet.Sheet.RowCount - 1, 0), firstColumn, lastColumn);

            public IWorksheet Worksheet => worksheet;
        }
    }
}
