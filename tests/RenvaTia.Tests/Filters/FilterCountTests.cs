/*
 * Checks that the filter cache counts the rows a filter node selects. The test saves three orders,
 * a filter whose definition selects them by ID with Any, the filter's sequence, a node content in
 * Loading state, and a node tying them together. It then asks the cache to check for changes and
 * reads the node's counts. Finally it checks that updating counts or computing stale ones keeps
 * the same counts object, and that a full recalculation gives the same count under the next
 * version.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Filters
{
    public class FilterCountTests
    {
        // A filter node's count is the number of rows its filter selects, computed with its content when the node is read again;
        // it stays the same object while nothing changed, and is recounted under a new version when all are recalculated
        [Fact]
        public void FilterNodeCountsFollowTheirContentRows()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The content is saved as Loading; the cache is expected to compute it and report it
            // as Ready.
            FilterNodeContentEntity content = Filled(new FilterNodeContentEntity { Status = (short) FilterNodeStatus.Loading });
            FilterNodeEntity node;
            using (DataConnection2 adapter = new DataConnection2())
            {
                OrderEntity[] orders = { Filled(new OrderEntity()), Filled(new OrderEntity()), Filled(new OrderEntity()) };
                // Every save must succeed, and the orders' IDs are used right after it to build
                // the conditions.
                Assert.True(orders.All(o => adapter.SaveEntity(o, true)));
                FilterContent definition = new FilterContent(FilterTarget.Orders);
                definition.GetDefinition().FirstGroup.JoinType = GroupJoinType.Any;
                // One OrderIDCondition per order. With Any, a row matching any one of them is
                // selected, which gives a count of 3.
                definition.GetDefinition().FirstGroup.Conditions.AddRange(orders.Select(o => new OrderIDCondition { Value1 = o.OrderID }));
                FilterEntity filter = Filled(new FilterEntity { FilterTarget = (int) FilterTarget.Orders, Definition = definition.GetXml() });
                FilterSequenceEntity sequence = Filled(new FilterSequenceEntity { Filter = filter });
                adapter.SaveEntity(sequence, true);
                adapter.SaveEntity(content, true);
                node = Filled(new FilterNodeEntity { FilterNodeContentID = content.FilterNodeContentID, FilterSequenceID = sequence.FilterSequenceID });
                adapter.SaveEntity(node, true);
            }

            // The counts are read only after the cache has checked for changes.
            FilterCache.CheckForChangesNeeded();
            FilterCounts counts = FilterCache.GetCounts(node.FilterNodeID);
            Assert.Equal(3, counts.Count);
            Assert.Equal(FilterNodeStatus.Ready, counts.Status);
            Assert.Equal(content.FilterNodeContentID, counts.FilterNodeContentID);

            // nothing changed: the same counts; a ready content is not stale
            FilterCache.UpdateCounts();
            // Assert.Same requires the very same counts instance, not just equal values.
            Assert.Same(counts, FilterCache.GetCounts(node.FilterNodeID));
            FilterCache.CalculateStaleCounts();
            Assert.Same(counts, FilterCache.GetCounts(node.FilterNodeID));

            FilterCache.RecalculateCounts();
            Assert.Equal(3, FilterCache.GetCounts(node.FilterNodeID).Count);
            // Recalculation raises the version by exactly one over the first counts.
            Assert.Equal(counts.CountVersion + 1, FilterCache.GetCounts(node.FilterNodeID).CountVersion);
            // An unknown node ID gives null rather than an exception.
            Assert.Null(FilterCache.GetCounts(-1));
        }
    }
}
