/*
 * Builds the SQL text for a filter node's count queries in three variants (initial, update and
 * exists) and packages them with two further values into a SqlGenerationResult. SqlFormatStrings
 * holds the fixed templates; each is passed once through ResourceLoader.a in the static
 * constructor and then exposed read-only. FilterSqlGenerator2 does its work for a non-folder node
 * in the constructor: it merges the node's definition with those of its ancestors and renders a
 * WHERE clause into actualSql. For a folder node, CreateGenerator walks the descendant non-folder
 * nodes and reads their column and join masks from the database, choosing between the two paths by
 * the same IsFolder flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Special;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Filters.Content.SqlGeneration
{
    /// <summary>
    /// Container for key sql queries that can be generated
    /// </summary>
    public static class SqlFormatStrings
    {
        static readonly string initialTemplate;
        static readonly string updateTemplate;
        static readonly string existsTemplate;
        static readonly string noRowsExistsResult;
        static readonly string existsListTemplate;
        static readonly string noRowsTemplate;
        static readonly string initialKeysTemplate;
        static readonly string updateKeysTemplate;

        /// <summary>
        /// Static constructor
        /// </summary>
        static SqlFormatStrings()
        {
            // Every template is assigned once here, so each property returns the same string for
            // the life of the process. InitialTemplate and UpdateTemplate contain no
            // composite-format placeholders, so string.Format returns their text unchanged.
            initialTemplate = ResourceLoader.a("SELECT COUNT(*) AS [Count] FROM");
            updateTemplate = ResourceLoader.a("SELECT [OrderID] FROM");
            noRowsTemplate = ResourceLoader.a("(SELECT FilterNodeContentID FROM [{0}] WHERE {1} )");
            initialKeysTemplate = ResourceLoader.a("EXEC @returnValueHistory_ItemCount = procDirtyCountsByProcedure -- RETURN VALUE PARAMETER \r\n" +
                "@filterNodeContents = @filterNodeContents, -- Filter procedure params \r\n" +
                "@actualCounts = @actualCounts OUT --OUT PARAMETER");
            updateKeysTemplate = ResourceLoader.a("(SELECT FilterNodeContentID, Procedure FROM [{0}] WHERE {1})");
            // Placeholders here are {0} as a leading prefix, {1} appended after Procedure in the
            // SELECT list, and {2} as the bracketed table name; CreateQuery fills them with
            // scope.e(), context.i(scope.c()) and target in that order.
            existsTemplate = ResourceLoader.a("{0}" + "\r\n" +
                "INSERT INTO @filterNodeContents (FilterNodeContentID, Procedure ) (SELECT FilterNodeContentID, Procedure {1} FROM [{2}] WHERE [Count] = @FilterCount )" + "\r\n" +
                "SELECT @returnValueHistory_ItemCount = dbo.procDirtyCountsByProcedure(@filterNodeContents, @actualCounts) + @previous_ItemCount");
            noRowsExistsResult = ResourceLoader.a("EXEC procDirtyCountsBuildFilterCountTemp @filterNodeContents OUTPUT, 0;");
            existsListTemplate = ResourceLoader.a("DELETE FROM [{0}] WHERE {1}" + "\r\n" +
                "SELECT @returnValueHistory_ItemCount = @previous_ItemCount");
        }

        public static string InitialTemplate
        {
            get { return initialTemplate; }
        }

        public static string UpdateTemplate
        {
            get { return updateTemplate; }
        }

        public static string ExistsTemplate
        {
            get { return existsTemplate; }
        }

        public static string NoRowsExistsResult
        {
            get { return noRowsExistsResult; }
        }

        public static string ExistsListTemplate
        {
            get { return existsListTemplate; }
        }

        public static string NoRowsTemplate
        {
            get { return noRowsTemplate; }
        }

        public static string InitialKeysTemplate
        {
            get { return initialKeysTemplate; }
        }

        public static string UpdateKeysTemplate
        {
            get { return updateKeysTemplate; }
        }
    }

    /// <summary>
    /// Complete container for all of the different pieces of a sql query needed to run for a particular filter.
    /// </summary>
    public class FilterSqlGenerator2 : FilterSqlGenerator
    {
        /// <summary>
        /// Kept for CreateGenerator and for the folder check in GetExistingNodes, which tests this
        /// field rather than its parameter.
        /// </summary>
        FilterNodeEntity node;

        // If the node is set directly with its condition
        FilterContent definition;

        /// <summary>
        /// Created only for non-folder nodes and null for folders, so CreateQuery must only run on
        /// the non-folder branch of CreateGenerator.
        /// </summary>
        SqlGenerationContext context;
        /// <summary>
        /// Either empty or starting with "WHERE " after construction. CreateQuery's Exists branch
        /// rewrites this field in place, so every later call works on the already rewritten text.
        /// </summary>
        string actualSql;

        /// <summary>
        /// Constructor for a filter node
        /// </summary>
        public FilterSqlGenerator2(FilterNodeEntity node)
        {
            // Checked first because every later step dereferences node.Filter.
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            this.node = node;

            if (!node.Filter.IsFolder)
            {
                definition = GetCompleteFilterDefinition(node);

                context = new SqlGenerationContext(definition.bd9());

                // When bec() is true, the filter State is zero or the filter is a saved search,
                // the context still exists but no predicate SQL is generated.
                if (definition.bec() || node.Filter.State == 0 || node.Filter.IsSavedSearch)
                {
                    actualSql = "";
                    return;
                }

                // We then need to use the definition to build the sql
                actualSql = definition.bea().GenerateSql(context);
                // The prefix is added only when GenerateSql returned text, so an empty result
                // never produces a bare "WHERE".
                if (!string.IsNullOrEmpty(actualSql))
                {
                    actualSql = "WHERE " + actualSql;
                }
            }
        }

        /// <summary>
        /// Create the result object that can then be used to get the query to run against the database.
        /// </summary>
        public SqlGenerationResult CreateGenerator(long filterID)
        {
            if (node.Filter.IsFolder)
            {
                // Its Item3 exists queries feed only the Exists variant, while Item1 and Item2
                // become the result's last two arguments.
                var countsFilterIDTableJoin = GetFilterIDTableJoins();

                // Only the Exists variant uses aggCounts, so the other two get an empty sequence.
                // Each CreateCountDefaultQuery call walks the folder subtree again through
                // GetExistingNodes.
                return new SqlGenerationResult(filterID,
                    CreateCountDefaultQuery(FilterQueryType.Initial, Enumerable.Empty<string>()),
                    CreateCountDefaultQuery(FilterQueryType.Update, Enumerable.Empty<string>()),
                    CreateCountDefaultQuery(FilterQueryType.Exists, countsFilterIDTableJoin.Item3),
                    countsFilterIDTableJoin.Item1,
                    countsFilterIDTableJoin.Item2);
            }

            // On the non-folder path, context.b() and context.c() take the slots that hold the
            // mask values on the folder path.
            return new SqlGenerationResult(filterID,
                CreateQuery(FilterQueryType.Initial),
                CreateQuery(FilterQueryType.Update),
                CreateQuery(FilterQueryType.Exists),
                context.b(),
                context.c());
        }

        private string CreateQuery(FilterQueryType filterQueryType)
        {
            // Every variant formats against the same scope taken from context.d(), with target
            // taken from its soi().
            SqlGenerationScope scope = context.d();
            string target = scope.soi();

            string querydText;
            if (filterQueryType == FilterQueryType.Initial)
            {
                querydText = SqlFormatStrings.InitialTemplate;
            }
            else if (filterQueryType == FilterQueryType.Update)
            {
                querydText = SqlFormatStrings.UpdateTemplate;
            }
            else
            {
                querydText = SqlFormatStrings.ExistsTemplate;

                // CTE text is spliced in only when g() yields at least one entry.
                if (scope.g().Any())
                {
                    var fromStatement = string.Empty;
                    // Each entry is followed by a newline and two tabs. For example, entries A and
                    // B build "\t\tA", newline, "\t\t\t\tB", newline, "\t\t".
                    foreach (var childJoinCTE in scope.g())
                    {
                        fromStatement = fromStatement + "\t\t" + childJoinCTE + "" + Environment.NewLine + "\t\t";
                    }

                    // Regex.Escape("FROM") yields the literal pattern FROM, which is matched
                    // case-sensitively anywhere in the text. If actualSql has no FROM, the Replace
                    // call leaves it unchanged.
                    Regex regex = new Regex(Regex.Escape("FROM"));

                    // This Regex tomfoolery allows me to only replace the first instance of a string since the added CTE's will contain FROM statements
                    actualSql = regex.Replace(actualSql, "FROM\r\n\t" + fromStatement + "" + Environment.NewLine + "\t", 1);
                }
            }

            return string.Format(querydText,
                scope.e(),
                context.i(scope.c()),
                target,
                actualSql,
                1);
        }

        private string CreateCountDefaultQuery(FilterQueryType filterQueryType, IEnumerable<string> aggCounts)
        {
            // This call throws unless this.node is a folder, which holds here because
            // CreateCountDefaultQuery is reached only from the folder branch of CreateGenerator.
            var nodeAggregates = GetExistingNodes(node);

            // A folder with no leaf descendants skips the per-node ID list entirely.
            if (CollectionCopier.None(nodeAggregates))
            {
                if (filterQueryType != FilterQueryType.Exists)
                {
                    return string.Format(SqlFormatStrings.NoRowsTemplate, 1);
                }

                return SqlFormatStrings.NoRowsExistsResult;
            }

            StringBuilder nodeIDList = new StringBuilder();
            // IDs are visited in the depth-first order produced by GetExistingNodes.
            foreach (long nodeID in nodeAggregates.Select(n => n.Item1))
            {
                if (nodeIDList.Length > 0)
                {
                    nodeIDList.Append("");
                }

                nodeIDList.AppendFormat("", nodeID);
            }

            string querydText = string.Empty;
            // Any query type not listed leaves querydText as the empty string.
            switch (filterQueryType)
            {
                case FilterQueryType.Initial:
                    querydText = string.Format(SqlFormatStrings.InitialKeysTemplate, nodeIDList, 1);
                    break;
                case FilterQueryType.Update:
                    querydText = string.Format(SqlFormatStrings.UpdateKeysTemplate, nodeIDList, 1);
                    break;
                case FilterQueryType.Exists:
                    // Each exists query from the child nodes is joined with a newline-and-tab
                    // separator before the template is formatted.
                    querydText = string.Join(Environment.NewLine + "\t\t" + Environment.NewLine + "\t\t\t", aggCounts);
                    querydText = string.Format(SqlFormatStrings.ExistsListTemplate, querydText);
                    break;
            }

            return querydText;
        }

        /// <summary>
        /// Get a list of all filter nodes that are below the given node
        /// </summary>
        private List<ValueTuple<long, string>> GetExistingNodes(FilterNodeEntity node)
        {
            // The check uses the root field and not the parameter, so recursive calls for child
            // folders pass it.
            if (!this.node.Filter.IsFolder)
            {
                throw new InvalidOperationException("Cannot retrieve existing nodes for non-folder filter node.");
            }

            // get all existing nodes under the given node
            List<ValueTuple<long, string>> nodeIDs = new List<ValueTuple<long, string>>();
            // Traversal is depth-first in ChildNodes order, and only non-folder nodes are added.
            // For example, children [A, folder G containing B, C] yield A, B, C.
            foreach (FilterNodeEntity childNode in node.ChildNodes)
            {
                if (childNode.Filter.IsFolder)
                {
                    nodeIDs.AddRange(GetExistingNodes(childNode));
                }
                else
                {
                    // A missing content entity is fetched once and stored on the child, so later
                    // walks in the same generator reuse it without another fetch.
                    if (childNode.FilterNodeContent == null)
                    {
                        childNode.FilterNodeContent = new FilterNodeContentEntity(childNode.FilterNodeContentID);
                        DataConnection2.c().FetchEntity(childNode.FilterNodeContent);
                    }

                    nodeIDs.Add(new ValueTuple<long, string>(childNode.FilterNodeContentID, childNode.FilterNodeContent.EntityExistsQuery));
                }
            }

            return nodeIDs;
        }

        /// <summary>
        /// Get the definition of the node combined with the definitions of all of its parents
        /// </summary>
        private FilterContent GetCompleteFilterDefinition(FilterNodeEntity node)
        {
            // Folder nodes have no filter definition of their own to combine.
            if (node.Filter.IsFolder)
            {
                throw new InvalidOperationException("");
            }

            List<FilterContent> definitions = new List<FilterContent>();

            // Without a stored definition, an empty content bound to the node's FilterTarget is
            // used.
            FilterContent nodeDefinition = node.Filter.Definition != null ?
                new FilterContent(node.Filter.Definition) :
                new FilterContent((FilterTarget) node.Filter.FilterTarget);

            // When bec() is true on the node's own content, ancestor definitions are ignored and
            // the content is returned directly.
            if (nodeDefinition.bec())
            {
                return nodeDefinition;
            }

            definitions.Add(nodeDefinition);

            // Collected from the nearest parent outward to the root, skipping ancestors with no
            // Definition, so the node's own content stays first in the list.
            for (FilterNodeEntity parent = node.ParentNode; parent != null; parent = parent.ParentNode)
            {
                if (parent.Filter.Definition != null)
                {
                    definitions.Add(new FilterContent(parent.Filter.Definition));
                }
            }

            // With no ancestor definitions, the node's own content is returned without wrapping.
            if (definitions.Count == 1)
            {
                return definitions[0];
            }

            // Each collected definition becomes one CombinedResultCondition in the first group of
            // a fresh content, and the group is joined by GroupJoinType.a.
            FilterContent combined = new FilterContent((FilterTarget) node.Filter.FilterTarget);
            ConditionGroup group = combined.bea().FirstGroup;
            group.JoinType = GroupJoinType.a;

            foreach (FilterContent content in definitions)
            {
                CombinedResultCondition condition = new CombinedResultCondition();
                condition.Container = content.bea();
                group.Conditions.Add(condition);
            }

            return combined;
        }

        /// <summary>
        /// Get the column masks, join mask and exists queries of all child filters
        /// </summary>
        private ValueTuple<byte[], int, List<string>> GetFilterIDTableJoins()
        {
            // Two result columns are read: ordinal 0 is ColumnMask and ordinal 1 is JoinMask.
            ResultsetFields filterContentIDs = new ResultsetFields(2);

            filterContentIDs.DefineField(FilterNodeContentFields.ColumnMask, 0);
            filterContentIDs.DefineField(FilterNodeContentFields.JoinMask, 1);

            List<ValueTuple<long, string>> nodeIDs = GetExistingNodes(node);
            // An empty folder returns an empty mask array, a zero join mask and no exists queries,
            // without touching the database.
            if (nodeIDs.Count == 0)
            {
                return new ValueTuple<byte[], int, List<string>>(new byte[0], 0, Enumerable.Empty<string>().ToList());
            }

            // The predicate matches rows whose FilterNodeContentID is any of the collected IDs.
            RelationPredicateBucket bucket = new RelationPredicateBucket(FilterNodeContentFields.FilterNodeContentID == nodeIDs.Select(n => n.Item1).ToList());
            List<byte[]> columnMasks = new List<byte[]>();
            int joinMask = 0;

            // The lambda fills the local mask list and joinMask, which are captured and then read
            // after it returns.
            ConnectionManager4.k(connection =>
            {
                using (IDataReader dataReader = connection.FetchDataReader(filterContentIDs, bucket, CommandBehavior.Default, 0, true))
                {
                    while (dataReader.Read())
                    {
                        // Column masks are kept one per row in reader order, while join masks are
                        // ORed together; rows with 5 and 3 give 7.
                        columnMasks.Add((byte[]) dataReader.GetValue(0));
                        joinMask |= dataReader.GetInt32(1);
                    }
                }
            });

            // The exists queries follow traversal order, while the column masks follow the order
            // in which the reader returned rows.
            return new ValueTuple<byte[], int, List<string>>(
                RenvaTia.SqlServer.Filters.DirtyCounts.b.f(columnMasks),
                joinMask,
                nodeIDs.Select(n => n.Item2).ToList());
        }
    }
}
