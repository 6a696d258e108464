/*
 * Gives SparkPayStoreEntity the same pattern: static count and fetch helpers run against a
 * passed-in adapter, and the shorter overloads pass null for the filter or the prefetch path.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

// ReSharper disable InconsistentNaming

namespace RenvaTia.Data.Adapter.Custom
{
    public class SparkPayStoreCollection : EntityCollection<SparkPayStoreEntity>
    {
        public static int GetCount(DataAccessAdapterBase adapter)
        {
            return GetCount(adapter, null);
        }

        public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter)
        {
            // Stays null when no filter is given, so GetDbCount counts every row.
            RelationPredicateBucket predBucket = null;
            if (filter != null)
                predBucket = new RelationPredicateBucket(filter);

            return (int) adapter.GetDbCount(new SparkPayStoreEntityFactory().CreateFields(), predBucket);
        }

        public static SparkPayStoreCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter)
        {
            return Fetch(adapter, filter, null);
        }

        public static SparkPayStoreCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath)
        {
            // A new collection is built on every call, so results from separate calls never share
            // an instance.
            SparkPayStoreCollection collection = new SparkPayStoreCollection();
            RelationPredicateBucket predBucket = null;
            if (filter != null)
                predBucket = new RelationPredicateBucket(filter);

            // Related entities named in prefetchPath are loaded into the fetched entities in the
            // same call.
            adapter.FetchEntityCollection(collection, predBucket, prefetchPath);
            return collection;
        }

    }
}
