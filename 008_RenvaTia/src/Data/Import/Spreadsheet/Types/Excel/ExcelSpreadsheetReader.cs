using System;
using System.Collections.Generic;
using System.IO;
using log4net;
using SpreadsheetGear;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Excel
{
    /// <summary>
    /// Reads excel files through SpreadsheetGear
    /// </summary>
    public sealed class ExcelSpreadsheetReader : SpreadsheetValueReader
    {
        private IWorkbook workbook;                     // workbook
        private IWorksheet worksheet;                   // Current worksheet being read
        private Dictionary<string, int> fieldColumnMap; // Dictionary of field name to the spreadsheet column
        private int rowIndex = -1;                      // 0-based row index.

        /// <summary>
        /// Constructor
        /// </summary>
        public ExcelSpreadsheetReader(ExcelImportType source, byte[] data)
            : base(source)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // Open the excel file into a workbook
            workbook = OpenWorkbook(data);

            worksheet = workbook.Worksheets[source.Configuration.SelectedSheetName];
            if (worksheet == null)
            {
                throw new GenericSpreadsheetException(string.Format("Worksheet '{0}' does not exist inside the Excel workbook.", source.Configuration.SelectedSheetName));
            }

            // Read the header row from the worksheet and create a field index
            fieldColumnMap = worksheet.ReadHeaderRow(source.Configuration.HeaderRange);

            // Starting row is the row of the header; the first read moves past it
            IRange startingRow = worksheet.Cells[source.Configuration.HeaderRange];
            rowIndex = startingRow.Row;
        }

        /// <summary>
        /// Open the workbook contained in the given data
        /// </summary>
        private static IWorkbook OpenWorkbook(byte[] data)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream(data))
                {
                    return SpreadsheetGear.Factory.GetWorkbookSet().Workbooks.OpenFromStream(stream);
                }
            }
            catch (InvalidDataException ex)
            {
                throw new GenericSpreadsheetException("The Excel file is not of the correct format.\n\n" + ex.Message, ex);
            }
            catch (InvalidOperationException ex)
            {
                throw new GenericSpreadsheetException("The Excel file is not of the correct format.\n\n" + ex.Message, ex);
            }
            catch (IOException ex)
            {
                throw new GenericSpreadsheetException("The Excel file could not be read.\n\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Close the spreadhseet
        /// </summary>
        protected override void DisposeResources(bool disposing)
        {
            if (disposing && workbook != null)
            {
                workbook.Close();
                workbook = null;
            }

            base.DisposeResources(disposing);
        }

        /// <summary>
        /// Read the next record in the excel file
        /// </summary>
        public override bool MoveNextRow()
        {
            if (HasValidExcelData(rowIndex + 1))
            {
                rowIndex++;
                return true;
            }

            return false;
        }

        /// <summary>
        /// See if the specified row has any data
        /// </summary>
        private bool HasValidExcelData(int rowIndexToCheck)
        {
            // Go through each columnIndex - and as soon as we see data - we're good
            foreach (int columnIndex in fieldColumnMap.Values)
            {
                if (!string.IsNullOrEmpty(worksheet.Cells[rowIndexToCheck, columnIndex].Text))
                {
                    return true;
                }
            }

            return false;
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
        /// Read the given cell from the excel file row
        /// </summary>
        public override string GetSourceValue(string name)
        {
            int column;
            if (!fieldColumnMap.TryGetValue(name, out column))
            {
                throw new GenericSpreadsheetException(string.Format("Unknown column '{0}' in Excel file.", name));
            }

            return worksheet.Cells[rowIndex, column].Text ?? string.Empty;
        }

        static readonly ILog log = LogManager.GetLogger(typeof(ExcelSpreadsheetReader));
    }
}
