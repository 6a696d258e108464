using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Filters
{
    /// <summary>
    /// The counts of the filter nodes, read from their contents in the database. A node's counts stay the same object until its content,
    /// count version or status changes, so callers can tell a change by reference.
    /// </summary>
    public static class FilterCache
    {
        static readonly object sync = new object();

        // The content each filter node shows, and the counts last read for each node
        static Dictionary<long, long> nodeContents;
        static Dictionary<long, FilterCounts> counts = new Dictionary<long, FilterCounts>();

        /// <summary>
        /// The counts of the given filter node, or null if the node is not known
        /// </summary>
        public static FilterCounts GetCounts(long filterNodeID)
        {
            lock (sync)
            {
                if (nodeContents == null)
                {
                    ReadNodes();
                    ReadCounts();
                }

                FilterCounts result;
                counts.TryGetValue(filterNodeID, out result);
                return result;
            }
        }

        /// <summary>
        /// Forget everything read and read the nodes and their counts again
        /// </summary>
        public static void Refresh()
        {
            lock (sync)
            {
                counts = new Dictionary<long, FilterCounts>();
                ReadNodes();
                ReadCounts();
            }
        }

        /// <summary>
        /// Read again which content each filter node shows (nodes may have been added, removed or given new content)
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            lock (sync)
            {
                ReadNodes();
            }
        }

        /// <summary>
        /// Read the counts of the contents again, replacing those that changed
        /// </summary>
        public static void UpdateCounts()
        {
            lock (sync)
            {
                if (nodeContents == null)
                {
                    ReadNodes();
                }

                ReadCounts();
            }
        }

        /// <summary>
        /// Count the rows of every filter node content again
        /// </summary>
        public static void RecalculateCounts()
        {
            Calculate(content => true);
        }

        /// <summary>
        /// Count the rows of the contents marked as loading
        /// </summary>
        public static void CalculateStaleCounts()
        {
            Calculate(content => content.Status == (short) FilterNodeStatus.Loading || content.Status == (short) FilterNodeStatus.LoadingContent);
        }

        /// <summary>
        /// Count the rows of each content that matches, save the count under a new version, and read the counts again
        /// </summary>
        static void Calculate(Func<FilterNodeContentEntity, bool> matches)
        {
            EntityCollection<FilterNodeContentEntity> contents = new EntityCollection<FilterNodeContentEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(contents, null);

                foreach (FilterNodeContentEntity content in contents.Where(matches))
                {
                    content.Count = adapter.GetDbCount(new EntityCollection<FilterNodeContentDetailEntity>(),
                        new RelationPredicateBucket(FilterNodeContentDetailFields.FilterNodeContentID == content.FilterNodeContentID));
                    content.CountVersion += 1;
                    content.Status = (short) FilterNodeStatus.Ready;
                    adapter.SaveEntity(content);
                }
            }

            UpdateCounts();
        }

        static void ReadNodes()
        {
            EntityCollection<FilterNodeEntity> nodes = new EntityCollection<FilterNodeEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(nodes, null);
            }

            nodeContents = nodes.ToDictionary(node => node.FilterNodeID, node => node.FilterNodeContentID);
        }

        static void ReadCounts()
        {
            EntityCollection<FilterNodeContentEntity> contents = new EntityCollection<FilterNodeContentEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(contents, null);
            }

            Dictionary<long, FilterNodeContentEntity> contentByID = contents.ToDictionary(content => content.FilterNodeContentID);
            Dictionary<long, FilterCounts> newCounts = new Dictionary<long, FilterCounts>();

            foreach (KeyValuePair<long, long> node in nodeContents)
            {
                FilterNodeContentEntity content;
                if (!contentByID.TryGetValue(node.Value, out content))
                {
                    continue;
                }

                FilterCounts current;
                if (counts.TryGetValue(node.Key, out current) && current.FilterNodeContentID == content.FilterNodeContentID &&
                    current.CountVersion == content.CountVersion && current.Status == (FilterNodeStatus) content.Status)
                {
                    newCounts[node.Key] = current;
                }
                else
                {
                    newCounts[node.Key] = new FilterCounts(node.Key, content.FilterNodeContentID, content.CountVersion, (FilterNodeStatus) content.Status, content.Count);
                }
            }

            counts = newCounts;
        }
    }
}
