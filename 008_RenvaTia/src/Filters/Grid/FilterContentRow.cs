using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Filters.Grid
{
    /// <summary>
    /// The rows of a filter node's content: the entities of the filter's target whose keys the content holds (or, for
    /// a search, the keys it found)
    /// </summary>
    public class FilterContentRow : EntityPager2
    {
        private readonly RelationPredicateBucket bucket;

        /// <summary>
        /// The rows of the content the given counts were read from
        /// </summary>
        public FilterContentRow(EntityType entityType, FilterCounts counts) : base(entityType)
        {
            Counts = counts;

            IEntityField2 key = GeneralEntityFactory.Create(entityType).GetEntityFactory().CreateFields().PrimaryKeyFields[0];
            bucket = new RelationPredicateBucket(new FieldCompareSetPredicate(key, null, FilterNodeContentDetailFields.EntityID, null,
                SetOperator.In, FilterNodeContentDetailFields.FilterNodeContentID == counts.FilterNodeContentID));
        }

        /// <summary>
        /// The rows of the given keys (the rows a search found)
        /// </summary>
        public FilterContentRow(EntityType entityType, IEnumerable<long> keys) : base(entityType)
        {
            IEntityField2 key = GeneralEntityFactory.Create(entityType).GetEntityFactory().CreateFields().PrimaryKeyFields[0];
            bucket = new RelationPredicateBucket(new FieldCompareRangePredicate(key, null, keys.ToList()));
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private FilterContentRow(FilterContentRow source) : base(source)
        {
            Counts = source.Counts;
            bucket = source.bucket;
        }

        /// <summary>
        /// The counts of the content the rows are read from (null for a search's rows)
        /// </summary>
        public FilterCounts Counts { get; }

        /// <summary>
        /// The pager of the content's rows
        /// </summary>
        public override GridPage CreatePager()
        {
            return new FilterContentRow(this);
        }

        /// <summary>
        /// The entities whose key is one of the content's
        /// </summary>
        protected override RelationPredicateBucket GetRelationPredicates()
        {
            return bucket;
        }

        /// <summary>
        /// The number of the content's rows, once all their keys are read
        /// </summary>
        public override CountResult GetPageInfo()
        {
            SpinWait.SpinUntil(() => base.GetPageInfo().IsComplete);
            return base.GetPageInfo();
        }
    }
}
