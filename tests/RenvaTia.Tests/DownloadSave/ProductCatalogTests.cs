using System;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Products;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DownloadSave
{
    /// <summary>The product catalog the download's order save syncs items with (IProductVariantRepository, from the container).</summary>
    public class ProductCatalogTests
    {
        // An item whose SKU is one of a catalog variant's SKUs takes the variant's values where it has none, and keeps its own
        [Fact]
        public void CatalogVariantFillsOnlyWhatTheItemLacks()
        {
            string sku = "sku-" + Guid.NewGuid().ToString("N");
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                ProductVariantEntity variant = Filled(new ProductVariantEntity { Name = "Blue mug", BinLocation = "A-1", UPC = "0123" });
                adapter.SaveEntity(variant, true);
                adapter.SaveEntity(Filled(new ProductVariantAliasEntity { ProductVariantID = variant.ProductVariantID, Sku = sku, IsDefault = true }));
                OrderItemEntity item = new OrderItemEntity { SKU = sku, UPC = "999" };

                container.Resolve<IProductVariantRepository>().CreateEditor(adapter, sku).SyncOrderItem(item);

                Assert.Equal(("A-1", "999"), (item.Location, item.UPC));
            }
        }
    }
}
