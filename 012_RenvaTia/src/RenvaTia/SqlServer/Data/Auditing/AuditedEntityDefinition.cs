using System.Collections.Generic;

namespace RenvaTia.SqlServer.Data.Auditing
{
    /// <summary>
    /// An audited table: its AuditedEntity row, primary key column and audited columns by name.
    /// </summary>
    public class AuditedEntityDefinition
    {
        public long EntityID { get; set; }
        public string EntityName { get; set; }
        public string PrimaryKeyColumnName { get; set; }
        public Dictionary<string, AuditedField> Fields { get; } = new Dictionary<string, AuditedField>();
    }

    /// <summary>
    /// An audited column: its AuditedField row and its ordinal in the table.
    /// </summary>
    public class AuditedField
    {
        /// <summary>The row-version column, which changes with every update and is never audited.</summary>
        public const string PrimaryKeyName = "RowVersion";

        /// <summary>Columns the program keeps for itself (such as InternalOwnerID) are never audited.</summary>
        public const string PrimaryKeyPrefix = "Internal";

        public int ColumnID { get; set; }
        public string ColumnName { get; set; }
        public int Ordinal { get; set; }

        /// <summary>The column's SQL Server system type id (165 is varbinary).</summary>
        public byte DataType { get; set; }
        public byte DisplayFormat { get; set; }
        public string DisplayName { get; set; }

        /// <summary>Whether the column holds text: text, ntext, varchar, char, nvarchar or nchar.</summary>
        public bool IsText
        {
            get { return DataType == 35 || DataType == 99 || DataType == 167 || DataType == 175 || DataType == 231 || DataType == 239; }
        }
    }
}
