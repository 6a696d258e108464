/*
 * Builds the SQL for a search filter from its filter tree and packages it, tagged with the filter
 * id, as a count query, a select query and a debug select query, plus the select fields and
 * dirty-count requirements. A null filter yields one select-none statement used for all three
 * queries, with empty collections. Otherwise a single generation context, created from the
 * filter's target, collects everything the filter's SQL generation produces.
 */
using System.Collections.Generic;
using Selteza.Shared.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.SqlServer.Filters.DirtyCounts;

namespace RenvaTia.Filters.Search
{
    /// <summary>
    /// Generates SQL to create search filters
    /// </summary>
    public class SearchSqlGenerator : FilterSqlGenerator
    {
        /// <summary>
        /// Null stands for the empty set; it is set only by the constructor.
        /// </summary>
        private FilterContent filterNode;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchSqlGenerator(FilterContent filterNode)
        {
            this.filterNode = filterNode;
        }

        /// <summary>
        /// Generate the SQL
        /// </summary>
        public SqlGenerationResult BuildQueryResult(long filterId)
        {
            string countSql, selectSql, selectSqlDebug;

            ICollection<EntityField2> selectFields;
            ICollection<DirtyCountEntry> dirtyRequirements;


            // Used only as the indent depth; the format calls pass a literal 1 of their own.
            int tableCount = 1;

            // Special case for the empty set
            if (filterNode == null)
            {
                countSql = string.Format(SqlFormatStrings.SelectNone(), 1);

                selectSql = countSql;
                selectSqlDebug = countSql;
                selectFields = new List<EntityField2>();
                dirtyRequirements = new List<DirtyCountEntry>();
            }
            else
            {
                SqlGenerationContext generationContext = new SqlGenerationContext(filterNode.GetFilterTarget());

                // Generation runs first; the segment, select fields and dirty requirements are
                // then read from this same context.
                string sqlBody = filterNode.GetFilter().GenerateSql(generationContext);

                // An empty body is left as it is, so no indentation is added.
                if (!string.IsNullOrEmpty(sqlBody))
                {
                    sqlBody = ResourceLookup.Indent("", tableCount) + sqlBody;
                }

                SqlGenerationScope segment = generationContext.GetMeatSegment();

                // The three statements share the same five arguments; only the format string
                // differs.
                countSql = string.Format(SqlFormatStrings.SelectCount(), segment.GetJoin(), generationContext.GetAlias(segment.GetTable()), segment.GetPrimaryKeyField(), sqlBody, 1);
                selectSql = string.Format(SqlFormatStrings.SelectFinal(), segment.GetJoin(), generationContext.GetAlias(segment.GetTable()), segment.GetPrimaryKeyField(), sqlBody, 1);
                selectSqlDebug = string.Format(SqlFormatStrings.SelectFinalDebug(), segment.GetJoin(), generationContext.GetAlias(segment.GetTable()), segment.GetPrimaryKeyField(), sqlBody, 1);

                selectFields = generationContext.GetSelectFields();
                dirtyRequirements = generationContext.GetDirtyRequirements();
            }

            // The filter id is passed through unchanged.
            return new SqlGenerationResult(filterId, countSql, selectSql, selectSqlDebug, selectFields, dirtyRequirements);
        }
    }
}
