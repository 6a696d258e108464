using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Products.Export
{
    /// <summary>
    /// Writes the catalog's table as CSV: a header row of the column names, then a row per product, values in the
    /// invariant culture, a value holding a comma, quote or line break quoted (its quotes doubled)
    /// </summary>
    [ComponentRegistration]
    public class ProductCsvWriter : IProductCsvWriter
    {
        /// <summary>
        /// Write the table to the file; the file's name, or the error that stopped it
        /// </summary>
        public Result2<string> WriteCsv(DataTable data, string fileName)
        {
            StringBuilder csv = new StringBuilder();
            csv.AppendLine(string.Join(",", data.Columns.Cast<DataColumn>().Select(x => Quote(x.ColumnName))));

            foreach (DataRow row in data.Rows)
            {
                csv.AppendLine(string.Join(",", row.ItemArray.Select(x => Quote(Convert.ToString(x, CultureInfo.InvariantCulture)))));
            }

            try
            {
                File.WriteAllText(fileName, csv.ToString(), new UTF8Encoding(false));
                return Result2<string>.FromSuccess(fileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return Result2<string>.FromError(ex);
            }
        }

        /// <summary>
        /// The value as a CSV field
        /// </summary>
        private static string Quote(string value) =>
            value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
    }
}
