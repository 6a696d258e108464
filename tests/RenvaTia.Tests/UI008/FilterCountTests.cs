using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.UI008
{
    public class FilterCountTests
    {
        // A filter node's count is the number of its content's rows; it is recounted when the content is marked loading, and stays the same object while nothing changed
        [Fact]
        public void FilterNodeCountsFollowTheirContentRows()
        {
            DataConnection2.GetDefault().CreateSchema();
            FilterNodeContentEntity content = Filled(new FilterNodeContentEntity { Status = (short) FilterNodeStatus.Loading });
            FilterNodeEntity node;
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(content, true);
                node = Filled(new FilterNodeEntity { FilterNodeContentID = content.FilterNodeContentID });
                adapter.SaveEntity(node, true);
                foreach (long key in new long[] { 5, 6, 7 })
                {
                    adapter.SaveEntity(new FilterNodeContentDetailEntity { FilterNodeContentID = content.FilterNodeContentID, EntityID = key });
                }
            }

            FilterCache.Refresh();
            Assert.Equal(FilterNodeStatus.Loading, FilterCache.GetCounts(node.FilterNodeID).Status);

            FilterCache.CalculateStaleCounts();
            FilterCounts counts = FilterCache.GetCounts(node.FilterNodeID);
            Assert.Equal(3, counts.Count);
            Assert.Equal(FilterNodeStatus.Ready, counts.Status);
            Assert.Equal(content.FilterNodeContentID, counts.FilterNodeContentID);

            // nothing changed: the same counts; a ready content is not stale
            FilterCache.UpdateCounts();
            Assert.Same(counts, FilterCache.GetCounts(node.FilterNodeID));
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(new FilterNodeContentDetailEntity { FilterNodeContentID = content.FilterNodeContentID, EntityID = 8 });
            }
            FilterCache.CalculateStaleCounts();
            Assert.Same(counts, FilterCache.GetCounts(node.FilterNodeID));

            FilterCache.RecalculateCounts();
            Assert.Equal(4, FilterCache.GetCounts(node.FilterNodeID).Count);
            Assert.Equal(counts.CountVersion + 1, FilterCache.GetCounts(node.FilterNodeID).CountVersion);
            Assert.Null(FilterCache.GetCounts(-1));
        }
    }
}
