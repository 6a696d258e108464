/*
 * Counts and fetches SearsStoreEntity rows through a caller-supplied LLBLGen adapter. Each
 * optional predicate is wrapped in a RelationPredicateBucket, which is the form the adapter calls
 * accept. A null predicate leaves the bucket null, so no filter applies. The shorter overloads
 * pass null for the arguments they leave out.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

// ReSharper disable InconsistentNaming

namespace RenvaTia.Data.Adapter.Custom
{
    public class SearsStoreCollection : EntityCollection<SearsStoreEntity>
    {
        public static int GetCount(DataAccessAdapterBase adapter)
        {
            return GetCount(adapter, null);
        }

        public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter)
        {
            RelationPredicateBucket predBucket = null;
            if (filter != null)
                predBucket = new RelationPredicateBucket(filter);

            // The field set from a new factory names the entity whose rows are counted.
            return (int) adapter.GetDbCount(new SearsStoreEntityFactory().CreateFields(), predBucket);
        }

        public static SearsStoreCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter)
        {
            return Fetch(adapter, filter, null);
        }

        public static SearsStoreCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath)
        {
            SearsStoreCollection collection = new SearsStoreCollection();
            RelationPredicateBucket predBucket = null;
            if (filter != null)
                predBucket = new RelationPredicateBucket(filter);

            // The adapter fills the new collection in place, and a null prefetch path loads no
            // related entities.
            adapter.FetchEntityCollection(collection, predBucket, prefetchPath);
            return collection;
        }

    }
}
