using System.Collections.Generic;
using System.Text;
using RenvaTia.Filters.Content.Editing;

namespace RenvaTia.Filters
{
    /// <summary>
    /// Builds the SQL used to calculate filter counts
    /// </summary>
    public partial class FilterCountSqlBuilder : FilterSqlBuilderBase
    {
        private FilterEditingController definition;
        private TargetMapping targetMapping;
        private string columnName;

        /// <summary>
        /// Get the SQL that joins the target table
        /// </summary>
        private string GetJoinSql(bool inclusive)
        {
            TableMapping table = targetMapping.PrimaryTable;

            // Both join templates receive the same five arguments, so each template decides which
            // placeholders it uses.
            return string.Format(inclusive ? FilterCountSql.JoinInclusive : FilterCountSql.JoinExclusive,
                new object[] { table.TableName, targetMapping.GetTableAlias(table.EntityType), table.KeyColumn, columnName, 1 });
        }

        /// <summary>
        /// Get the SQL that restricts the counts to the filter nodes
        /// </summary>
        private string GetNodeFilterSql(bool inclusive)
        {
            List<long> nodeIDs = GetFilterNodeIDs(filterNodes);

            // An empty node list would make an empty list in the SQL, so a separate template is
            // used for that case.
            if (nodeIDs.Count == 0)
            {
                return string.Format(FilterCountSql.NoNodes, 1);
            }

            StringBuilder nodeList = new StringBuilder();
            foreach (long nodeID in nodeIDs)
            {
                if (nodeList.Length > 0)
                {
                    nodeList.Append(", ");
                }

                // The IDs are longs formatted as plain numbers, so the joined text holds only
                // digits, commas and spaces.
                nodeList.AppendFormat("{0}", nodeID);
            }

            return string.Format(inclusive ? FilterCountSql.NodesInclusive : FilterCountSql.NodesExclusive, nodeList, 1);
        }
    }
}
