using System.Threading.Tasks;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Products.Import
{
    /// <summary>
    /// Handles the import of the product catalog
    /// </summary>
    public interface IProductImportService
    {
        /// <summary>
        /// Starts the import of the product catalog
        /// </summary>
        Task<Result2<IProductImportResult>> StartImportAsync(string filePath, ILockHandle lockHandle);
    }
}
