using System.Threading.Tasks;
using Selteza.Shared.Threading;

namespace RenvaTia.Products.Export
{
    /// <summary>
    /// Helper for exporting products
    /// </summary>
    public interface ProductExportService
    {
        /// <summary>
        /// Export the product catalog
        /// </summary>
        Task ExportAsync(LockContextBase progressReporter);

        /// <summary>
        /// Get the number of products in the catalog to export to csv
        /// </summary>
        Task<int> GetExportCountAsync();
    }
}
