using System.Collections.Generic;

namespace RenvaTia.Products.Import
{
    /// <summary>
    /// Result of a product import
    /// </summary>
    public interface IProductImportResult
    {
        /// <summary>
        /// Number of created products
        /// </summary>
        int CreatedCount { get; }

        /// <summary>
        /// Number of updated products
        /// </summary>
        int UpdatedCount { get; }

        /// <summary>
        /// Column mappings used by the import
        /// </summary>
        IDictionary<string, string> ColumnMappings { get; }

        /// <summary>
        /// Number of skipped products
        /// </summary>
        int SkippedCount { get; }

        /// <summary>
        /// Number of failed products
        /// </summary>
        int FailedCount { get; }

        /// <summary>
        /// Total number of products
        /// </summary>
        int TotalCount { get; }
    }
}
