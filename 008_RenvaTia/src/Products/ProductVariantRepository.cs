using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Products
{
    /// <summary>
    /// The product catalog in the database (the download's order save asks for the editor of each
    /// item's SKU, and the products screen lists, reads, checks and saves variants)
    /// </summary>
    [ComponentRegistration]
    public class ProductVariantRepository : IProductVariantRepository
    {
        readonly ConnectionManager2 connectionManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProductVariantRepository(ConnectionManager2 connectionManager)
        {
            this.connectionManager = connectionManager;
        }

        /// <summary>
        /// An editor over the catalog's variant of the given SKU (one that can't apply when the catalog has none)
        /// </summary>
        public IProductVariantEditor CreateEditor(DataConnection connection, string uri) => new ProductVariantEditor(FetchVariantBySku(connection, uri));

        /// <summary>
        /// The variant one of whose SKU aliases is the given SKU; null when none is, or the SKU is blank
        /// </summary>
        public ProductVariantEntity FetchVariantBySku(DataConnection connection, string sku)
        {
            if (string.IsNullOrWhiteSpace(sku))
            {
                return null;
            }

            EntityCollection<ProductVariantEntity> variants = new EntityCollection<ProductVariantEntity>();
            connection.FetchEntityCollection(variants, new RelationPredicateBucket(new FieldCompareSetPredicate(ProductVariantFields.ProductVariantID, null,
                ProductVariantAliasFields.ProductVariantID, null, SetOperator.In, ProductVariantAliasFields.Sku == sku)), 1);

            return variants.FirstOrDefault();
        }

        /// <summary>
        /// The variant of the given id, or null
        /// </summary>
        public ProductVariantEntity FetchVariantById(DataConnection connection, long productVariantId)
        {
            ProductVariantEntity variant = new ProductVariantEntity(productVariantId);
            return connection.FetchEntity(variant) ? variant : null;
        }

        /// <summary>
        /// The catalog's variants as a table, a column for each field
        /// </summary>
        public Task<DataTable> GetVariantTableAsync()
        {
            DataTable table = new DataTable();

            using (DataConnection connection = connectionManager.CreateAdapter())
            using (IDataReader reader = connection.FetchDataReader(new ProductVariantEntity().Fields, null, CommandBehavior.Default, 0, true))
            {
                table.Load(reader);
            }

            return Task.FromResult(table);
        }

        /// <summary>
        /// A variant needs a name, as the catalog lists it by name
        /// </summary>
        public Result2<ProductVariantEntity> ValidateVariant(ProductVariantEntity productVariant) =>
            string.IsNullOrWhiteSpace(productVariant.Name) ? Result2<ProductVariantEntity>.FromError("Enter a name for the product.") : Result2<ProductVariantEntity>.FromSuccess(productVariant);

        /// <summary>
        /// Save the variant
        /// </summary>
        public async Task<OperationResult> SaveVariantAsync(ProductVariantEntity productVariant)
        {
            // the save is awaited inside the using: returned as it was, the connection was let go before the save ran
            using (DataConnection connection = connectionManager.CreateAdapter())
            {
                return await SaveVariantWithConnectionAsync(productVariant, connection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Save the variant with the given connection; a new variant of no product is the first of a new product
        /// </summary>
        public async Task<OperationResult> SaveVariantWithConnectionAsync(ProductVariantEntity productVariant, DataConnection connection)
        {
            try
            {
                if (productVariant.IsNew && productVariant.Fields[nameof(ProductVariantEntity.ProductID)].CurrentValue == null)
                {
                    ProductEntity product = new ProductEntity { CreatedDate = productVariant.CreatedDate, IsActive = true, IsBundle = false, UploadToWarehouseNeeded = false };
                    await connection.SaveEntityAsync(product, true).ConfigureAwait(false);
                    productVariant.ProductID = product.ProductID;
                }

                await connection.SaveEntityAsync(productVariant, true).ConfigureAwait(false);
                return OperationResult.Success();
            }
            catch (ORMException ex)
            {
                return OperationResult.FromError(ex);
            }
        }

        /// <summary>
        /// The number of the catalog's variants
        /// </summary>
        public Task<int> CountVariantsAsync(DataConnection connection) =>
            Task.FromResult(connection.GetDbCount(new EntityCollection<ProductVariantEntity>(), null));

        public Task MarkForRefreshAsync(IEnumerable<long> productIds, bool showError) => throw NotCalled();
        public Task<IEnumerable<ProductVariantEntity>> FetchVariantsBySkusAsync(DataConnection connection, IEnumerable<string> skus) => throw NotCalled();
        public Task<IEnumerable<ProductVariantEntity>> FetchVariantsBySkusWithOptionsAsync(DataConnection connection, IEnumerable<string> skus, bool ignoreStatus) => throw NotCalled();
        public Task<IEnumerable<ProductVariantEntity>> FetchVariantsByGuidsAsync(DataConnection connection, IEnumerable<Guid> variantIds) => throw NotCalled();
        public Task<IEnumerable<IProductVariantEntity>> FindMatchingVariantsAsync(IProductVariantEntity productVariantEntity, DataConnection connection) => throw NotCalled();
        public ProductVariantEntity FetchVariantByGuid(DataConnection connection, Guid productVariantId) => throw NotCalled();
        public Task<Unit> DeleteVariantAsync(ProductVariantEntity productVariant, DataConnection connection, bool promptForImages = false) => throw NotCalled();
        public ProductAttributeEntity FetchAttribute(DataConnection connection, string attributeName, long foreignProductId) => throw NotCalled();
        public Task<IEnumerable<IProductAttributeEntity>> FetchAttributesAsync(DataConnection connection, ProductVariantEntity productVariant) => throw NotCalled();
        public Task<int> SaveVariantsAsync(DataConnection connection, IEnumerable<IProductVariantEntity> productVariants) => throw NotCalled();
        public Task<IEnumerable<ProductVariantEntity>> FetchVariantPageAsync(DataConnection connection, int countAtLeast, bool consumeAll) => throw NotCalled();
        public Task<long> CountAllVariantsAsync(DataConnection connection, CancellationToken cancel) => throw NotCalled();
        public Task ClearVariantsAsync(DataConnection connection) => throw NotCalled();

        /// <summary>
        /// For the interface's members that nothing in the program calls
        /// </summary>
        private static NotSupportedException NotCalled() => new NotSupportedException("Nothing in the program calls this member of the product catalog.");
    }
}
