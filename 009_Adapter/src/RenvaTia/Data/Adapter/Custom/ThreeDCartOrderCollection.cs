/*
 * Counts and fetches ThreeDCartOrderEntity rows through a given adapter. Both operations turn a
 * non-null predicate into a RelationPredicateBucket and pass null otherwise. Each overload with
 * one fewer argument passes null in its place.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

// ReSharper disable InconsistentNaming

namespace RenvaTia.Data.Adapter.Custom
{
    public partial class ThreeDCartOrderCollection : EntityCollection<ThreeDCartOrderEntity>
    {
        public static int GetCount(DataAccessAdapterBase adapter)
        {
            // A null filter means the count covers the whole table.
            return GetCount(adapter, null);
        }

        public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter)
        {
            RelationPredicateBucket predBucket = null;
            if (filter != null)
                predBucket = new RelationPredicateBucket(filter);

            // The entity factory supplies the field list, and that list fixes which table
            // GetDbCount queries.
            return (int) adapter.GetDbCount(new ThreeDCartOrderEntityFactory().CreateFields(), predBucket);
        }

        public static ThreeDCartOrderCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter)
        {
            return Fetch(adapter, filter, null);
        }

        public static ThreeDCartOrderCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter, IPrefetchPath2 prefetchPath)
        {
            ThreeDCartOrderCollection collection = new ThreeDCartOrderCollection();
            RelationPredicateBucket predBucket = null;
            if (filter != null)
                predBucket = new RelationPredicateBucket(filter);

            // With a null bucket the adapter fetches all rows into the collection created above,
            // which is then returned.
            adapter.FetchEntityCollection(collection, predBucket, prefetchPath);
            return collection;
        }

    }
}
