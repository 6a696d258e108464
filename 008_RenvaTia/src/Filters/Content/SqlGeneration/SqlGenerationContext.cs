using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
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
        readonly Stack<EntityType> entities = new Stack<EntityType>();

        /// <summary>
        /// A context for conditions on orders
        /// </summary>
        public SqlGenerationContext() : this(EntityType.OrderEntity)
        {
        }

        /// <summary>
        /// A context for conditions on the given entity
        /// </summary>
        public SqlGenerationContext(EntityType entity)
        {
            entities.Push(entity);
        }

        /// <summary>
        /// The entity the conditions being generated are on
        /// </summary>
        public EntityType CurrentEntity => entities.Peek();

        /// <summary>
        /// Open a scope in which the conditions are on the given entity, related to the current one
        /// </summary>
        public SqlGenerationScope CreateScope(EntityType entity, SqlJoinType joinType, string joinCondition)
        {
            SqlGenerationScope scope = new SqlGenerationScope(this, CurrentEntity, entity, joinCondition);
            entities.Push(entity);
            return scope;
        }

        /// <summary>
        /// Close the innermost scope
        /// </summary>
        internal void CloseScope() => entities.Pop();

        /// <summary>
        /// The table name of an entity
        /// </summary>
        internal static string GetTableName(EntityType entity)
        {
            string name = GeneralEntityFactory.Create(entity).LLBLGenProEntityName;
            return "\"" + (name.EndsWith("Entity") ? name.Substring(0, name.Length - 6) : name) + "\"";
        }

        /// <summary>
        /// The key column of the given entity
        /// </summary>
        internal static string GetKeyName(EntityType entity) => GeneralEntityFactory.Create(entity).PrimaryKeyFields.Single().Name;

        /// <summary>
        /// Whether the entity has a column of the given name
        /// </summary>
        internal static bool HasField(EntityType entity, string name) => GeneralEntityFactory.Create(entity).Fields.GetAsEntityFieldCoreArray().Any(f => f.Name == name);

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

    /// <summary>
    /// How a scope's entity joins the one it is opened from
    /// </summary>
    public enum SqlJoinType
    {
        Inner,
        Left
    }

    /// <summary>
    /// A scope of generated SQL whose conditions are on an entity related to the outer one: the two join on the key of
    /// the one that the other refers to (an item's OrderID to its order, an order's CustomerID to its customer)
    /// </summary>
    public sealed class SqlGenerationScope : IDisposable
    {
        readonly SqlGenerationContext context;
        readonly EntityType outer;
        readonly EntityType inner;
        readonly string joinCondition;
        bool disposed;

        internal SqlGenerationScope(SqlGenerationContext context, EntityType outer, EntityType inner, string joinCondition)
        {
            this.context = context;
            this.outer = outer;
            this.inner = inner;
            this.joinCondition = joinCondition;
        }

        /// <summary>
        /// The SQL that holds when a related row of the scope's entity matches the given condition
        /// </summary>
        public string Exists(string sql)
        {
            string innerTable = SqlGenerationContext.GetTableName(inner);
            string outerTable = SqlGenerationContext.GetTableName(outer);
            string key = SqlGenerationContext.GetKeyName(inner);
            if (!SqlGenerationContext.HasField(outer, key))
            {
                key = SqlGenerationContext.GetKeyName(outer);
            }

            string where = innerTable + ".\"" + key + "\" = " + outerTable + ".\"" + key + "\"";
            if (!string.IsNullOrEmpty(joinCondition))
            {
                where += " AND (" + joinCondition + ")";
            }

            if (!string.IsNullOrEmpty(sql))
            {
                where += " AND (" + sql + ")";
            }

            return "EXISTS (SELECT 1 FROM " + innerTable + " WHERE " + where + ")";
        }

        /// <summary>
        /// Close the scope
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                context.CloseScope();
            }
        }
    }
}
