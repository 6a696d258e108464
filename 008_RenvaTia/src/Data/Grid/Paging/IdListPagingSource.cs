using System;
using System.Collections.Generic;
using RenvaTia.Data.Model;
using RenvaTia.Data.Utility;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Paging source whose entities are the ones related to a list of keys
    /// </summary>
    public class IdListPagingSource : EntityPager2
    {
        private EntityType entityType;

        /// <summary>
        /// Constructor
        /// </summary>
        public IdListPagingSource(long key, EntityType entityType) : this(new List<long> { key }, entityType)
        {
        }

        List<long> keys = new List<long>();

        /// <summary>
        /// Constructor
        /// </summary>
        public IdListPagingSource(List<long> keys, EntityType entityType) : base(entityType)
        {
            if (keys == null)
            {
                throw new ArgumentNullException(nameof(keys));
            }

            this.keys = keys;
            this.entityType = entityType;
        }

        /// <summary>
        /// Protected constructor for cloning
        /// </summary>
        protected IdListPagingSource(IdListPagingSource initialValues) : base(initialValues)
        {
            keys = initialValues.keys;
            entityType = initialValues.entityType;
        }

        /// <summary>
        /// Clone the query info
        /// </summary>
        public override GridPage CreatePager()
        {
            return new IdListPagingSource(this);
        }

        /// <summary>
        /// Get the list of key values, sorted as given
        /// </summary>
        protected override LazyIdList CreatePageCursor(EntitySortSpec sortSpec)
        {
            return new LazyIdList(keys, entityType, sortSpec);
        }
    }
}
