using System.Collections.Generic;
using Npgsql;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.SqlGeneration;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Tests.Filters
{
    /// <summary>Runs the SQL a filter generates against PostgreSQL on 127.0.0.1.</summary>
    static class FilterSql
    {
        /// <summary>The first column of the rows the query reads, with the given parameters and then the context's.</summary>
        internal static List<long> Ids(string sql, SqlGenerationContext context, params (string Name, object Value)[] parameters)
        {
            List<long> selected = new List<long>();
            using (NpgsqlConnection con = new NpgsqlConnection(DataAccessAdapterBase.DefaultConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
            {
                con.Open();
                foreach ((string name, object value) in parameters)
                {
                    cmd.Parameters.AddWithValue(name, value);
                }
                foreach (KeyValuePair<string, object> parameter in context.Parameters)
                {
                    cmd.Parameters.AddWithValue(parameter.Key.TrimStart('@'), parameter.Value);
                }
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        selected.Add(reader.GetInt64(0));
                    }
                }
            }
            return selected;
        }

        /// <summary>The orders of the number that the condition SQL selects, in ID order.</summary>
        internal static List<long> Orders(long number, string where, SqlGenerationContext context) =>
            Ids("SELECT \"OrderID\" FROM \"Order\" WHERE \"OrderNumber\" = @number AND (" + where + ") ORDER BY \"OrderID\"", context, ("number", number));

        /// <summary>The orders of the number that the filter, saved and loaded again, selects.</summary>
        internal static List<long> Select(long number, FilterContent content)
        {
            SqlGenerationContext context = new SqlGenerationContext();
            string where = new FilterContent(content.GetXml()).GenerateSql(context);
            return Orders(number, where, context);
        }
    }
}
