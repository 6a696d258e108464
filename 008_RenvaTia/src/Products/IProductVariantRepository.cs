using System;
using System.Collections.Generic;
using System.Data;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Products
{
    /// <summary>
    /// Service to manipulate product catalog
    /// </summary>
    public interface IProductVariantRepository
    {
        /// <summary>
        /// Get an editor for the product catalog
        /// </summary>
        IProductVariantEditor CreateEditor(DataConnection connection, string uri);

        /// <summary>
        /// Mark the given product variants for refresh
        /// </summary>
        Task MarkForRefreshAsync(IEnumerable<long> productIds, bool showError);

        /// <summary>
        /// Gets the variant information for a given sku
        /// </summary>
        ProductVariantEntity FetchVariantBySku(DataConnection connection, string sku);

        /// <summary>
        /// Gets the variant information for the given skus
        /// </summary>
        Task<IEnumerable<ProductVariantEntity>> FetchVariantsBySkusAsync(DataConnection connection, IEnumerable<string> skus);

        /// <summary>
        /// Gets the variant information for the given skus
        /// </summary>
        Task<IEnumerable<ProductVariantEntity>> FetchVariantsBySkusWithOptionsAsync(DataConnection connection, IEnumerable<string> skus, bool ignoreStatus);

        /// <summary>
        /// Gets a collection of variant information for a given collection of variant Ids
        /// </summary>
        Task<IEnumerable<ProductVariantEntity>> FetchVariantsByGuidsAsync(DataConnection connection, IEnumerable<Guid> variantIds);

        /// <summary>
        /// Lookup product variants matching the given variant
        /// </summary>
        Task<IEnumerable<IProductVariantEntity>> FindMatchingVariantsAsync(IProductVariantEntity productVariantEntity, DataConnection connection);

        /// <summary>
        /// Gets the variant information for given id
        /// </summary>
        ProductVariantEntity FetchVariantById(DataConnection connection, long productVariantId);

        /// <summary>
        /// Gets the variant information for given id
        /// </summary>
        ProductVariantEntity FetchVariantByGuid(DataConnection connection, Guid productVariantId);

        /// <summary>
        /// Save the product variant
        /// </summary>
        Task<OperationResult> SaveVariantAsync(ProductVariantEntity productVariant);

        /// <summary>
        /// Save the product variant with given connection
        /// </summary>
        Task<OperationResult> SaveVariantWithConnectionAsync(ProductVariantEntity productVariant, DataConnection connection);

        /// <summary>
        /// Delete the product variant
        /// </summary>
        Task<Unit> DeleteVariantAsync(ProductVariantEntity productVariant, DataConnection connection, bool promptForImages = false);

        /// <summary>
        /// Get the product variants
        /// </summary>
        Task<DataTable> GetVariantTableAsync();

        /// <summary>
        /// Validate the product variant
        /// </summary>
        Result2<ProductVariantEntity> ValidateVariant(ProductVariantEntity productVariant);

        /// <summary>
        /// Get the product attribute based on the foreign attributes
        /// </summary>
        ProductAttributeEntity FetchAttribute(DataConnection connection, string attributeName, long foreignProductId);

        /// <summary>
        /// Get a collection of product attributes for a specific product variant
        /// </summary>
        Task<IEnumerable<IProductAttributeEntity>> FetchAttributesAsync(DataConnection connection, ProductVariantEntity productVariant);

        /// <summary>
        /// Save the given product variants
        /// </summary>
        Task<int> SaveVariantsAsync(DataConnection connection, IEnumerable<IProductVariantEntity> productVariants);

        /// <summary>
        /// Gets a page of product variants
        /// </summary>
        Task<IEnumerable<ProductVariantEntity>> FetchVariantPageAsync(DataConnection connection, int countAtLeast, bool consumeAll);

        /// <summary>
        /// Gets the number of product variants
        /// </summary>
        Task<int> CountVariantsAsync(DataConnection connection);

        /// <summary>
        /// Gets the number of all product variants
        /// </summary>
        Task<long> CountAllVariantsAsync(DataConnection connection, CancellationToken cancel);

        /// <summary>
        /// Clear the product variants
        /// </summary>
        Task ClearVariantsAsync(DataConnection connection);
    }
}
