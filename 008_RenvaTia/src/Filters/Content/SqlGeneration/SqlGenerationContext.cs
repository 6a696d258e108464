using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Filters.Content.SqlGeneration
{
    /// <summary>
    /// Context of the SQL a filter's conditions generate: column names and the values they compare
    /// with, which go as parameters
    /// </summary>
    public class SqlGenerationContext
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        /// <summary>
        /// The values of the generated SQL, by parameter name
        /// </summary>
        public IDictionary<string, object> Parameters => parameters;

        /// <summary>
        /// The column of the given field, qualified by its table (standard double-quoted names, which both SQL Server and PostgreSQL read)
        /// </summary>
        public string Qualify(IEntityFieldCore field)
        {
            string table = field.ContainingObjectName ?? string.Empty;
            if (table.EndsWith("Entity"))
            {
                table = table.Substring(0, table.Length - 6);
            }

            return "\"" + table + "\".\"" + field.Name + "\"";
        }

        /// <summary>
        /// Add a value to the parameters and return the name the SQL refers to it by
        /// </summary>
        public string RegisterParameter(object value)
        {
            string name = "@filterParam" + parameters.Count;
            parameters[name] = value;
            return name;
        }
    }
}
