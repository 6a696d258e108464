using System;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Predicates;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// Static class containing helper methods for data adapter objects
    /// </summary>
    public static class EntityFetcher
    {
        /// <summary>
        /// Convert a predicate filter to an EntityCollection.
        /// </summary>
        /// <typeparam name="T">A generic constraint for the IEntity parameter</typeparam>
        /// <param name="adapter">The parent adapter class</param>
        /// <param name="predicate">The preconfigured predicate</param>
        /// <returns>An EntityCollection of the IEntity type</returns>
        public static EntityCollection<T> FetchEntitiesByAddressPredicate<T>(this DataConnection adapter, IPredicateFilter predicate) where T : EntityBase2
        {
            int reBuildLogicalGroup = (predicate as IPredicateCounter)?.Count ?? 0;

            return FetchEntitiesLimited<T>(adapter, predicate.ApplyTo, reBuildLogicalGroup);
        }

        /// <summary>
        /// Convert a function that creates a predicate expression to an EntityCollection.
        /// </summary>
        /// <typeparam name="T">a generic constraint for the EntityCollection</typeparam>
        /// <param name="adapter">The current adapter</param>
        /// <param name="predicateFunction">The function that creares the predicate</param>
        /// <returns>An EntityCollection of the T type</returns>
        public static EntityCollection<T> FetchEntities<T>(this DataConnection adapter, Action<IPredicateExpression> predicateFunction) where T : EntityBase2
        {
            return FetchEntitiesLimited<T>(adapter, predicateFunction, 0);
        }

        /// <summary>
        /// Convert a function that creates a predicate expression to an EntityCollection.
        /// </summary>
        /// <typeparam name="T">a generic constraint for the EntityCollection</typeparam>
        /// <param name="adapter">The data access adapter</param>
        /// <param name="predicateFunction">The function that creates a predicate</param>
        /// <param name="maxItemsToReturn">The maximum number of entities to fetch</param>
        /// <returns>An EntityCollection of type T</returns>
        public static EntityCollection<T> FetchEntitiesLimited<T>(this DataConnection adapter, Action<IPredicateExpression> predicateFunction, int maxItemsToReturn) where T : EntityBase2
        {
            if (adapter == null)
            {
                throw new ArgumentNullException(nameof(adapter));
            }

            RelationPredicateBucket bucket = new RelationPredicateBucket();

            if (predicateFunction != null)
            {
                predicateFunction(bucket.PredicateExpression);
            }

            EntityCollection<T> collection = new EntityCollection<T>();

            adapter.FetchEntityCollection(collection, bucket, maxItemsToReturn);

            return collection;
        }
    }
}
