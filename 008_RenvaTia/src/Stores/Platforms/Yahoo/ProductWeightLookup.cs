using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Platforms.Yahoo
{
    /// <summary>
    /// The weights of a Yahoo store's products, as kept in its product table (YahooProduct)
    /// </summary>
    public static class ProductWeightLookup
    {
        /// <summary>
        /// The weight kept for the store's product; 0 when none is kept
        /// </summary>
        public static double GetCachedWeight(YahooStoreEntity store, string yahooProductID)
        {
            EntityCollection<YahooProductEntity> products = new EntityCollection<YahooProductEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(products, new RelationPredicateBucket(
                    YahooProductFields.StoreID == store.StoreID & YahooProductFields.YahooProductID == yahooProductID));
            }

            return products.FirstOrDefault()?.Weight ?? 0;
        }
    }
}
