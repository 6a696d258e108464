/*
 * Keeps, in a static dictionary, the database filter node used for searching orders and for
 * searching customers. Initialize must run before GetNode: it fetches both nodes in one query by
 * the IDs from FilterIdGenerator and stores each under the target its filter records. GetNode
 * reads that shared dictionary. CreateDefaultFilter writes the filter, sequence, content and node
 * rows for one target, all using that target's generated ID, which is how Initialize later finds
 * them.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Connection;


namespace RenvaTia.Filters.Search
{
    /// <summary>
    /// Filters needed for search
    /// </summary>
    public static class FilterSearchManager
    {
        /// <summary>
        /// Map of search filter nodes
        /// </summary>
        static Dictionary<FilterTarget, FilterNodeEntity> searchFilterNodes;
        
        /// <summary>
        /// Ensure the search filter nodes exist
        /// </summary>
        public static void Initialize()
        {
            // Initilize the dictionary
            searchFilterNodes = new Dictionary<FilterTarget, FilterNodeEntity>();

            // Load search nodes
            using (DataConnection2 adapter = new DataConnection2())
            {
                FilterNodeCollection nodes = new FilterNodeCollection();

                RelationPredicateBucket idBucket = new RelationPredicateBucket();
                // The OR of both IDs lets one query return the orders and customers search nodes
                // together.
                idBucket.PredicateExpression.Add(FilterNodeFields.FilterNodeID == FilterIdGenerator.GetSearchFilterNodeID(FilterTarget.Orders) |
                                                 FilterNodeFields.FilterNodeID == FilterIdGenerator.GetSearchFilterNodeID(FilterTarget.Customers));

                PrefetchPath2 prefetchPath = new PrefetchPath2(EntityType.FilterNodeEntity);
                // Loads each node's filter sequence and that sequence's filter in the same fetch,
                // so the filter target that GetSearchNode compares is available.
                prefetchPath.Add(FilterNodeEntity.PrefetchPathFilterSequence).SubPath.Add(FilterSequenceEntity.PrefetchPathFilter);

                adapter.FetchEntityCollection(nodes, idBucket, prefetchPath);

                // Get the search nodes
                searchFilterNodes[FilterTarget.Orders] = GetSearchNode(nodes, FilterTarget.Orders);
                // If either node is missing, GetSearchNode throws; the dictionary was already
                // replaced at the top, so earlier entries are lost and, if only the customers node
                // is missing, just the orders entry remains.
                searchFilterNodes[FilterTarget.Customers] = GetSearchNode(nodes, FilterTarget.Customers);
            }
        }

        /// <summary>
        /// Gets the search filter node for the given target
        /// </summary>
        public static FilterNodeEntity GetNode(FilterTarget target)
        {
            // Before Initialize the dictionary is null and this throws NullReferenceException; a
            // target other than Orders or Customers throws KeyNotFoundException.
            return searchFilterNodes[target];
        }

        /// <summary>
        /// Extract the search filter for the target type from the given collection of nodes
        /// </summary>
        static FilterNodeEntity GetSearchNode(FilterNodeCollection nodes, FilterTarget target)
        {
            foreach (FilterNodeEntity node in nodes)
            {
                // The filter stores its target as an int, so the enum is cast to compare; the
                // first matching node is returned.
                if (node.Filter.FilterTarget == (int) target)
                {
                    return node;
                }
            }

            throw new InvalidOperationException("Did not find a search node for " + target);
        }

        /// <summary>
        /// Creates the search filter for the given target in the database
        /// </summary>
        [ActionTiming]
        public static void CreateDefaultFilter(FilterTarget target)
        {
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // Identity insert lets the explicit ID values set below be stored in place of
                // generated ones; the finally block turns it off again even when a save throws.
                adapter.SetIdentityInsert(true);

                try
                {
                    // All four rows share this ID, matching what Initialize queries for through
                    // the same generator.
                    long id = FilterIdGenerator.GetSearchFilterNodeID(target);

                    // Create unshared search filter
                    FilterEntity filter = new FilterEntity();
                    filter.FilterID = id;
                    filter.Name = "";
                    filter.FilterTarget = (int) target;
                    filter.IsFolder = false;
                    filter.Definition = null;
                    // The search filter is written disabled, with an empty name and no definition.
                    filter.State = (byte) FilterState.Disabled;
                    adapter.SaveEntity(filter);

                    // Save the filter sequence
                    FilterSequenceEntity seq = new FilterSequenceEntity();
                    seq.FilterSequenceID = id;
                    seq.Parent = null;
                    // The filter is saved before the sequence that refers to it; the content and
                    // sequence are saved before the node that refers to both.
                    seq.Filter = filter;
                    seq.Position = 0;
                    adapter.SaveEntity(seq);

                    // Save the content
                    FilterNodeContentEntity content = new FilterNodeContentEntity();
                    content.FilterNodeContentID = id;
                    content.Count = 0;
                    content.CountVersion = 0;
                    content.Cost = 0;
                    // The content starts with zero count, cost and versions, status Loading, empty
                    // queries and an empty column mask.
                    content.Status = (short) FilterNodeStatus.Loading;
                    content.InitialCalculation = "";
                    content.UpdateCalculation = "";
                    content.EntityExistsQuery = "";
                    content.ColumnMask = new byte[0];
                    content.JoinMask = 0;
                    adapter.SaveEntity(content);

                    // Save the filter node
                    FilterNodeEntity node = new FilterNodeEntity();
                    node.FilterNodeID = id;
                    node.ParentNode = null;
                    node.FilterSequence = seq;
                    node.FilterNodeContent = content;
                    node.Created = DateTime.UtcNow;
                    // Marks the node as a search node, as opposed to other purposes of
                    // FilterNodePurpose.
                    node.Purpose = (int) FilterNodePurpose.Search;
                    adapter.SaveEntity(node);
                }
                finally
                {
                    adapter.SetIdentityInsert(false);
                }
            }
        }
    }
}
