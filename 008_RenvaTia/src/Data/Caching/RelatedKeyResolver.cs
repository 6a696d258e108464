using System.Collections.Generic;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.Data.Caching
{
    /// <summary>
    /// Finds the keys of the entities of one type that are related to given entities (an order's shipments, a
    /// customer's orders ...), through the relations between the two types, and keeps the unsorted answers per
    /// entity until what they rest on changes
    /// </summary>
    public sealed class RelatedKeyResolver
    {
        readonly object sync = new object();

        // Related keys of each entity, per contained entity type
        readonly Dictionary<(long, EntityType), List<long>> relatedKeys = new Dictionary<(long, EntityType), List<long>>();

        /// <summary>
        /// Constructor
        /// </summary>
        public RelatedKeyResolver(EntityCache entityCache, ExecutionModeEvent executionMode)
        {
        }

        /// <summary>
        /// The keys of the entities of the contained type related to the given entities. An entity of the contained type
        /// stands for itself. Without fetching, the answer comes from what is kept, or is null when not all is kept.
        /// </summary>
        public List<long> GetRelatedKeys(List<long> relatedEntityIDs, EntityType containedEntityType, bool fetchIfNotCached, EntitySortSpec sortSpec)
        {
            if (sortSpec == null)
            {
                List<long> missing;
                lock (sync)
                {
                    missing = relatedEntityIDs.Where(id => !relatedKeys.ContainsKey((id, containedEntityType))).Distinct().ToList();
                }

                if (missing.Count > 0)
                {
                    if (!fetchIfNotCached)
                    {
                        return null;
                    }

                    Dictionary<long, List<long>> fetched = Fetch(missing, containedEntityType, null);

                    lock (sync)
                    {
                        foreach (long id in missing)
                        {
                            relatedKeys[(id, containedEntityType)] = fetched.TryGetValue(id, out List<long> keys) ? keys : new List<long>();
                        }
                    }
                }

                lock (sync)
                {
                    return relatedEntityIDs.SelectMany(id => relatedKeys.TryGetValue((id, containedEntityType), out List<long> keys) ? keys : new List<long>())
                        .Distinct().ToList();
                }
            }

            if (!fetchIfNotCached)
            {
                return null;
            }

            return Fetch(relatedEntityIDs.Distinct().ToList(), containedEntityType, sortSpec).Values.SelectMany(x => x).Distinct().ToList();
        }

        /// <summary>
        /// Fetch the related keys of each of the given entities, in the order of the sort if given
        /// </summary>
        static Dictionary<long, List<long>> Fetch(List<long> ids, EntityType containedEntityType, EntitySortSpec sortSpec)
        {
            Dictionary<long, List<long>> result = new Dictionary<long, List<long>>();

            foreach (IGrouping<EntityType, long> group in ids.GroupBy(EntityCollectionHelper.ResolveEntityType))
            {
                if (group.Key == containedEntityType && sortSpec == null)
                {
                    group.ToList().ForEach(id => result[id] = new List<long> { id });
                    continue;
                }

                RelationPredicateBucket bucket = new RelationPredicateBucket(EntityCollectionHelper.GetPrimaryKeyField(group.Key) == group.ToList());

                if (group.Key != containedEntityType)
                {
                    RelationCollection path = EntityCollectionHelper.GetRelations(group.Key, containedEntityType);
                    if (path == null)
                    {
                        continue;
                    }

                    // Joined from the contained type back to the given one
                    path.Cast<IEntityRelation>().Reverse().ToList().ForEach(r => bucket.Relations.Add(r));
                }

                if (sortSpec?.Relations != null)
                {
                    sortSpec.Relations.Cast<IEntityRelation>().ToList().ForEach(r => bucket.Relations.Add(r));
                }

                ResultsetFields fields = new ResultsetFields(2);
                fields.DefineField(EntityCollectionHelper.GetPrimaryKeyField(containedEntityType), 0, "RelatedKey");
                fields.DefineField(EntityCollectionHelper.GetPrimaryKeyField(group.Key), 1, "EntityKey");

                using (DataConnection2 adapter = new DataConnection2())
                using (IDataReader reader = adapter.FetchDataReader(fields, bucket, CommandBehavior.CloseConnection, 0, sortSpec?.SortExpression, true))
                {
                    while (reader.Read())
                    {
                        long entityKey = reader.GetInt64(1);
                        if (!result.TryGetValue(entityKey, out List<long> keys))
                        {
                            result[entityKey] = keys = new List<long>();
                        }

                        long key = reader.GetInt64(0);
                        if (!keys.Contains(key))
                        {
                            keys.Add(key);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Rows of the type were added or removed: what is related to anything may have changed
        /// </summary>
        public void InvalidateType(EntityType entityType) => Reset();

        /// <summary>
        /// The entity changed: drop what was kept for it and what it was found in
        /// </summary>
        public void InvalidateKey(long key)
        {
            lock (sync)
            {
                foreach (var entry in relatedKeys.Where(e => e.Key.Item1 == key || e.Value.Contains(key)).ToList())
                {
                    relatedKeys.Remove(entry.Key);
                }
            }
        }

        /// <summary>
        /// Drop everything kept
        /// </summary>
        public void Reset()
        {
            lock (sync)
            {
                relatedKeys.Clear();
            }
        }
    }
}
