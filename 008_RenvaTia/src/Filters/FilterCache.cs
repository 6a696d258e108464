using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters
{
    /// <summary>
    /// The counts of the filter nodes, read from their contents in the database. A node's counts stay the same object until its content,
    /// count version or status changes, so callers can tell a change by reference. A node's content (its FilterNodeContentDetail rows) is
    /// computed here from the conditions of its filter and of the filters above it.
    /// </summary>
    public static class FilterCache
    {
        static readonly ILog log = LogManager.GetLogger(typeof(FilterCache));
        static readonly object sync = new object();

        // The orders' and customers' row counts and latest row versions when the contents were last computed
        static string dataVersion;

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
        /// Forget everything read, compute the content of every node again (a node was made or a definition saved) and read the nodes
        /// and their counts again
        /// </summary>
        public static void Refresh()
        {
            lock (sync)
            {
                counts = new Dictionary<long, FilterCounts>();
                ReadNodes();
                RecalculateCounts();
            }
        }

        /// <summary>
        /// Read again which content each filter node shows (nodes may have been added, removed or given new content); compute the
        /// contents of new nodes, and of every node when orders or customers were added, changed or deleted since the last computation
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            lock (sync)
            {
                ReadNodes();

                string version = ReadDataVersion();
                if (version != dataVersion)
                {
                    RecalculateCounts();
                    dataVersion = version;
                }
                else
                {
                    CalculateStaleCounts();
                }
            }
        }

        /// <summary>
        /// Compute the contents not yet computed
        /// </summary>
        public static void EnsureFiltersUpToDate() => CalculateStaleCounts();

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
        /// Compute and count the rows of every filter node content again
        /// </summary>
        public static void RecalculateCounts()
        {
            Calculate(content => true);
        }

        /// <summary>
        /// Compute and count the rows of the contents marked as loading
        /// </summary>
        public static void CalculateStaleCounts()
        {
            Calculate(content => content.Status == (short) FilterNodeStatus.Loading || content.Status == (short) FilterNodeStatus.LoadingContent);
        }

        /// <summary>
        /// Compute and count the rows of each content that matches, save the count under a new version, and read the counts again
        /// </summary>
        static void Calculate(Func<FilterNodeContentEntity, bool> matches)
        {
            EntityCollection<FilterNodeContentEntity> contents = new EntityCollection<FilterNodeContentEntity>();
            EntityCollection<FilterNodeEntity> nodes = new EntityCollection<FilterNodeEntity>();
            EntityCollection<FilterSequenceEntity> sequences = new EntityCollection<FilterSequenceEntity>();
            EntityCollection<FilterEntity> filters = new EntityCollection<FilterEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(contents, null);
                adapter.FetchEntityCollection(nodes, null);
                adapter.FetchEntityCollection(sequences, null);
                adapter.FetchEntityCollection(filters, null);
                Dictionary<long, FilterNodeEntity> nodeByID = nodes.ToDictionary(node => node.FilterNodeID);
                Dictionary<long, FilterEntity> filterBySequence = sequences.Join(filters, s => s.FilterID, f => f.FilterID, (s, f) => new { s.FilterSequenceID, f })
                    .ToDictionary(x => x.FilterSequenceID, x => x.f);

                foreach (FilterNodeContentEntity content in contents.Where(matches))
                {
                    // a search node's rows are the search's, read where the search is shown
                    FilterNodeEntity node = nodes.FirstOrDefault(n => n.FilterNodeContentID == content.FilterNodeContentID && n.Purpose != (int) FilterNodePurpose.Search);
                    try
                    {
                        if (node != null)
                        {
                            CalculateContent(adapter, node, nodeByID, filterBySequence);
                        }
                    }
                    catch (Exception ex) when (ex is DbException || ex is InvalidOperationException || ex is KeyNotFoundException)
                    {
                        log.Warn("The content of filter node " + node.FilterNodeID + " could not be computed.", ex);
                        continue;
                    }

                    content.Count = adapter.GetDbCount(new EntityCollection<FilterNodeContentDetailEntity>(),
                        new RelationPredicateBucket(FilterNodeContentDetailFields.FilterNodeContentID == content.FilterNodeContentID));
                    content.CountVersion += 1;
                    content.Status = (short) FilterNodeStatus.Ready;
                    adapter.SaveEntity(content);
                }
            }

            UpdateCounts();
        }

        /// <summary>
        /// Fill the content of the node with the keys of its target's rows that the conditions of its filter and of the filters above it
        /// select (the condition SQL the search runs); a filter without conditions, as the top folders, selects every row
        /// </summary>
        static void CalculateContent(DataConnection2 adapter, FilterNodeEntity node, Dictionary<long, FilterNodeEntity> nodeByID, Dictionary<long, FilterEntity> filterBySequence)
        {
            EntityType entity = FilterNodeFactory.GetTargetEntityType((FilterTarget) filterBySequence[node.FilterSequenceID].FilterTarget);
            SqlGenerationContext context = new SqlGenerationContext(entity);
            List<string> conditions = new List<string>();

            for (FilterNodeEntity current = node; current != null; current = current.ParentFilterNodeID == null ? null : nodeByID[current.ParentFilterNodeID.Value])
            {
                string definition = filterBySequence[current.FilterSequenceID].Definition;
                string sql = string.IsNullOrEmpty(definition) ? "" : new FilterContent(definition).GenerateSql(context);
                if (!string.IsNullOrEmpty(sql))
                {
                    conditions.Add("(" + sql + ")");
                }
            }

            string table = SqlGenerationContext.GetTableName(entity);
            adapter.OpenConnection();
            using (DbCommand command = DbCommandHelper.CreateCommandWithText(adapter.GetActiveConnection(),
                "DELETE FROM \"FilterNodeContentDetail\" WHERE \"FilterNodeContentID\" = @filterContentID; " +
                "INSERT INTO \"FilterNodeContentDetail\" (\"FilterNodeContentID\", \"EntityID\") SELECT @filterContentID, " + table + ".\"" + SqlGenerationContext.GetKeyName(entity) +
                "\" FROM " + table + (conditions.Count == 0 ? "" : " WHERE " + string.Join(" AND ", conditions))))
            {
                foreach (KeyValuePair<string, object> value in context.Parameters.Concat(new[] { new KeyValuePair<string, object>("@filterContentID", node.FilterNodeContentID) }))
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = value.Key;
                    parameter.Value = value.Value;
                    command.Parameters.Add(parameter);
                }

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The orders' and customers' row counts and latest row versions: it changes when one is added, changed or deleted
        /// </summary>
        static string ReadDataVersion()
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                EntityCollection<OrderEntity> orders = new EntityCollection<OrderEntity>();
                EntityCollection<CustomerEntity> customers = new EntityCollection<CustomerEntity>();
                adapter.FetchEntityCollection(orders, null, 1, new SortExpression(OrderFields.RowVersion | SortOperator.Descending));
                adapter.FetchEntityCollection(customers, null, 1, new SortExpression(CustomerFields.RowVersion | SortOperator.Descending));

                return string.Join(":", adapter.GetDbCount(new EntityCollection<OrderEntity>(), null), adapter.GetDbCount(new EntityCollection<CustomerEntity>(), null),
                    BitConverter.ToString(orders.FirstOrDefault()?.RowVersion ?? new byte[0]), BitConverter.ToString(customers.FirstOrDefault()?.RowVersion ?? new byte[0]));
            }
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
