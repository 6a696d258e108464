/*
 * Stores bundle lines identified by the pair of product and child variant. It fetches and deletes
 * one line by that pair, which shows both parts act as the key.
 */
using System;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>Entities whose keys the shipped registrations leave out, against PostgreSQL on 127.0.0.1 (.ci/postgres starts it).</summary>
    public class KeylessEntityTests
    {
        [Fact]
        public void AProductBundleLineIsFetchedAndDeletedByItsProductAndChildVariant()
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.CreateSchema();
                // Ticks give a product ID new to each run, so only this run's two lines share it.
                long product = DateTime.UtcNow.Ticks;

                Assert.True(adapter.SaveEntity(new ProductBundleEntity { ProductID = product, ChildProductVariantID = 7, Quantity = 2 }));
                Assert.True(adapter.SaveEntity(new ProductBundleEntity { ProductID = product, ChildProductVariantID = 8, Quantity = 5 }));

                // Only the two key parts are set; FetchEntity finds the row by them and fills in
                // Quantity, which is 5 for variant 8.
                ProductBundleEntity line = new ProductBundleEntity { ProductID = product, ChildProductVariantID = 8 };
                Assert.True(adapter.FetchEntity(line));
                Assert.Equal(5, line.Quantity);

                Assert.True(adapter.DeleteEntity(line));
                Assert.False(adapter.FetchEntity(new ProductBundleEntity { ProductID = product, ChildProductVariantID = 8 }));
                // Variant 7 survives under the same product, so the delete matched both key parts
                // and not the product alone.
                Assert.True(adapter.FetchEntity(new ProductBundleEntity { ProductID = product, ChildProductVariantID = 7 }));
            }
        }
    }
}
