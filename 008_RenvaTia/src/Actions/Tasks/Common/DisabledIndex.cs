using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using RenvaTia.Data.Model.TypedViewClasses;

namespace RenvaTia.Actions.Tasks.Common
{
    /// <summary>
    /// Represents an index that has been disabled by RenvaTia
    /// </summary>
    public class DisabledIndex
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected DisabledIndex()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DisabledIndex(IEnumerable<RenvaTiaDisabledDefaultIndexRow> indexRows) :
            this(indexRows.FirstOrDefault().IndexName,
                 indexRows.FirstOrDefault().TableName,
                 indexRows.FirstOrDefault().EnableIndex,
                 indexRows.Select(x => new IndexColumn(x.ColumnName, x.IsIncluded)))
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DisabledIndex(string indexName,
            string tableName,
            string enableIndexSql,
            IEnumerable<IndexColumn> columns)
        {
            IndexName = indexName;
            TableName = tableName;
            EnableIndexSql = enableIndexSql;
            Columns = columns.ToImmutableList();
        }

        /// <summary>
        /// Name of the index
        /// </summary>
        public string IndexName { get; }

        /// <summary>
        /// Name of the related table
        /// </summary>
        public string TableName { get; }

        /// <summary>
        /// Query to enable the index
        /// </summary>
        public string EnableIndexSql { get; }

        /// <summary>
        /// Columns that are related to the index
        /// </summary>
        public IEnumerable<IndexColumn> Columns { get; }

        /// <summary>
        /// Create a collection of DisabledIndex objects from a view
        /// </summary>
        public static IEnumerable<DisabledIndex> FromView(RenvaTiaDisabledDefaultIndexTypedView availableIndexes)
        {
            return availableIndexes.GroupBy(x => x.IndexName).Select(x => new DisabledIndex(x)).ToList();
        }
    }
}
