using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Data Source to use when we have a list of primary keys
    /// </summary>
    public sealed class EntityPager<T> : GridPage where T : EntityBase2
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(EntityPager<T>));
        private List<T> keyValues;
        private EntityCollection<T> chunk;

        /// <summary>
        /// Open with a list of keys
        /// </summary>
        public EntityPager(List<T> primaryKeyValues)
        {
            keyValues = primaryKeyValues;
        }

        /// <summary>
        /// Clone constructor
        /// </summary>
        public EntityPager(EntityPager<T> clone)
        {
            keyValues = clone.keyValues;
        }

        /// <summary>
        /// Apply the given sorting to the entities
        /// </summary>
        public void Sort2(EntitySortSpec sorting)
        {
            EntityField2 sortField = null;
            ListSortDirection sortDirection = ListSortDirection.Ascending;

            // Only add the sorting if it is on the current entity
            if (sorting.SortExpression.Count >= 1)
            {
                if (sorting.Relations != null)
                {
                    log.InfoFormat("HasFullSort is currently set to false, but we'll try to use the requested sorting of '{0}' with '{1}' anyway.");
                }

                EntityField2 queryField = (EntityField2) sorting.SortExpression[0].FieldToSortCore;
                if (EntityTypeProvider.GetEntityType(queryField.ContainingObjectName) == EntityCollectionHelper.GetEntityTypeOf(typeof(T)))
                {
                    sortField = queryField;
                    sortDirection = sorting.SortExpression[0].SortOperatorToUse == SortOperator.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending;
                }
                else
                {
                    log.InfoFormat("Could not sort since the sort clause is for an entity other than {0}.");
                }
            }

            chunk = new EntityCollection<T>();
            chunk.AddRange(keyValues);

            if ((object) sortField != null)
            {
                chunk.Sort(sortField.FieldIndex, sortDirection);
            }
        }

        /// <summary>
        /// Reset the data source
        /// </summary>
        public void Reset()
        {

        }

        /// <summary>
        /// Create a copy of this data source
        /// </summary>
        public GridPage Clone()
        {
            return new EntityPager<T>(this);
        }

        /// <summary>
        /// Get the count of items in this data source and whether the count is confirmed or estimated
        /// </summary>
        public CountResult GetCountResult()
        {
            return new CountResult(keyValues.Count, true);
        }

        /// <summary>
        /// Fetch the object at the given position
        /// </summary>
        public EntityBase2 GetEntityAt(int position, TimeSpan? timeoutInMilliseconds)
        {
            if ((position >= 0) && (position < chunk.Count))
            {
                return chunk[position];
            }

            return null;
        }

        /// <summary>
        /// Find the entity with the given key
        /// </summary>
        public EntityBase2 FindByPrimaryKey(long key)
        {
            return keyValues.FirstOrDefault(kv => (long) kv.Fields.PrimaryKeyFields[0].CurrentValue == key);
        }

        /// <summary>
        /// Get the primary key from the given position
        /// </summary>
        public long? GetPrimaryKeyAt(int position)
        {
            EntityBase2 entity = GetEntityAt(position, TimeSpan.Zero);
            if (entity == null)
            {
                return null;
            }

            return (long) entity.Fields.PrimaryKeyFields[0].CurrentValue;
        }

        /// <summary>
        /// Return the primary keys of all entities in this data source
        /// </summary>
        public IEnumerable<long> GetAllPrimaryKeys()
        {
            return chunk.Select(c => (long) c.Fields.PrimaryKeyFields[0].CurrentValue);
        }
    }
}
