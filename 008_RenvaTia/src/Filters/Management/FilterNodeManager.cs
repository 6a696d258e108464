using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// Upkeep of the filter nodes the service runs on a timer
    /// </summary>
    public static class FilterNodeManager
    {
        /// <summary>
        /// Delete the temporary (pending) filter nodes left from edits that ended: those made more than a day ago,
        /// with their content
        /// </summary>
        public static void DeleteStaleTemporaryFilterNodes()
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                EntityCollection<FilterNodeEntity> nodes = new EntityCollection<FilterNodeEntity>();
                adapter.FetchEntityCollection(nodes, new RelationPredicateBucket(FilterNodeFields.Purpose == (int) FilterNodePurpose.Pending &
                    FilterNodeFields.Created < DateTime.UtcNow.AddDays(-1)));

                foreach (FilterNodeEntity node in nodes)
                {
                    adapter.DeleteEntity(node);
                    adapter.DeleteEntitiesDirectly(typeof(FilterNodeContentDetailEntity),
                        new RelationPredicateBucket(FilterNodeContentDetailFields.FilterNodeContentID == node.FilterNodeContentID));
                    adapter.DeleteEntity(new FilterNodeContentEntity(node.FilterNodeContentID));
                }

                adapter.Commit();
            }
        }
    }
}
