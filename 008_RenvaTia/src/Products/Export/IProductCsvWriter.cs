using System.Data;
using Selteza.Shared.Utility;

namespace RenvaTia.Products.Export
{
    /// <summary>
    /// Writes csv for product catalog export
    /// </summary>
    public interface IProductCsvWriter
    {
        /// <summary>
        /// Write the product catalog csv
        /// </summary>
        Result2<string> WriteCsv(DataTable data, string fileName);
    }
}
