/*
 * Fetches two database views through the caller's DataConnection and turns the rows into model
 * objects. Disabled default index rows are grouped into one DisabledIndex per index name.
 * Missing-index requests are filtered by a minimum advantage and mapped through
 * MissingIndex.FromView.
 */
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.TypedViewClasses;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Actions.Tasks.Common
{
    /// <summary>
    /// Injects managing disabled indexes queries
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class ManageDisabledIndexesRepo : IManageDisabledIndexesRepo
    {
        /// <summary>
        /// Gets the default indexes that can be disabled
        /// </summary>
        public IEnumerable<DisabledIndex> GetRenvaTiaDisabledDefaultIndexesView(DataConnection adapter)
        {
            RenvaTiaDisabledDefaultIndexTypedView availableIndexesView = new RenvaTiaDisabledDefaultIndexTypedView();

            // FetchTypedView fills the view object in place, so this fetch must run before
            // FromView reads its rows.
            adapter.FetchTypedView(availableIndexesView);

            return DisabledIndex.FromView(availableIndexesView);
        }

        /// <summary>
        /// Gets the missing indexes from the View
        /// </summary>
        public IEnumerable<MissingIndex> GetMissingIndexRequestsView(DataConnection adapter, decimal minIndexUsage)
        {
            RenvaTiaMissingIndexRequestsTypedView missingIndexRequestsView = new RenvaTiaMissingIndexRequestsTypedView();

            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // The comparison is strict, so a request whose IndexAdvantage equals minIndexUsage is
            // excluded; with a minimum of 10, a value of 10 is dropped and 10.5 is kept.
            bucket.PredicateExpression.AddWithAnd(RenvaTiaMissingIndexRequestsFields.IndexAdvantage > minIndexUsage);

            adapter.FetchTypedView(missingIndexRequestsView, bucket, true);

            return MissingIndex.FromView(missingIndexRequestsView);
        }
    }
}
