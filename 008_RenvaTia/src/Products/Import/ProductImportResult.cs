using System.Collections.Generic;

namespace RenvaTia.Products.Import
{
    /// <summary>
    /// The counts of a product import, and the file's columns it read into the catalog's fields
    /// </summary>
    public class ProductImportResult : IProductImportResult
    {
        /// <summary>
        /// Number of created products
        /// </summary>
        public int CreatedCount { get; set; }

        /// <summary>
        /// Number of updated products
        /// </summary>
        public int UpdatedCount { get; set; }

        /// <summary>
        /// The file's column headers, each with the product field it was read into
        /// </summary>
        public IDictionary<string, string> ColumnMappings { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Number of skipped products (rows without a SKU)
        /// </summary>
        public int SkippedCount { get; set; }

        /// <summary>
        /// Number of failed products
        /// </summary>
        public int FailedCount { get; set; }

        /// <summary>
        /// Total number of products (rows) in the file
        /// </summary>
        public int TotalCount => CreatedCount + UpdatedCount + SkippedCount + FailedCount;
    }
}
