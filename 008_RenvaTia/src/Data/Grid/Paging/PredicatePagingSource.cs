using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Paging source whose entities are selected by a predicate bucket
    /// </summary>
    public class PredicatePagingSource : EntityPager2
    {
        private RelationPredicateBucket bucket;

        /// <summary>
        /// Constructor
        /// </summary>
        public PredicatePagingSource(EntityType entityType, RelationPredicateBucket bucket) : this(new EntityTypeSource(entityType), bucket)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PredicatePagingSource(EntitySource entitySource, RelationPredicateBucket bucket) : base(entitySource)
        {
            this.bucket = bucket;
        }

        /// <summary>
        /// Private constructor for cloning
        /// </summary>
        private PredicatePagingSource(PredicatePagingSource initialValues) : base(initialValues)
        {
            // Deep copy of the original values
            bucket = EntityCollectionHelper.CopyPredicateBucket(initialValues.bucket);
        }

        /// <summary>
        /// Clone the query info
        /// </summary>
        public override GridPage CreatePager()
        {
            return new PredicatePagingSource(this);
        }

        /// <summary>
        /// The predicate bucket used for the query
        /// </summary>
        protected override RelationPredicateBucket GetRelationPredicates()
        {
            return bucket;
        }
    }
}
