// Stand-in for SD.LLBLGen.Pro.QuerySpec and SD.LLBLGen.Pro.QuerySpec.Adapter (not served by any registry): entity and
// dynamic queries (filters, joins, sorting, limits, prefetch paths, projections), written as parameterised PostgreSQL
// text and run through the adapter (DataAccessAdapterBase). Tables are named after the entities as in the adapter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.QuerySpec
{
	/// <summary>Something a query can select from or join: an entity query, a join, or the query's own target.</summary>
	public interface IJoinOperand { }

	/// <summary>The base of entity and dynamic queries: filter, source, order and limit.</summary>
	public abstract class QuerySpec
	{
		internal readonly PredicateExpression Filter = new PredicateExpression();
		internal readonly SortExpression Sorter = new SortExpression();
		internal IJoinOperand Source;
		internal RelationCollection SourceRelations;
		internal int RowLimit;

		/// <summary>The entity type the query targets (null for a dynamic query of no entity).</summary>
		internal abstract Type TargetType { get; }

		/// <summary>The table the query targets: its entity's, else the first table of its source or of its projection.</summary>
		internal virtual string RootTable => TargetType != null ? Table(TargetType) : Source != null ? Joins.FirstTable(Source) : null;

		internal static string Table(Type entityType) => entityType.Name.EndsWith("Entity") ? entityType.Name.Substring(0, entityType.Name.Length - 6) : entityType.Name;

		/// <summary>The FROM, WHERE, ORDER BY and LIMIT parts after the select list.</summary>
		internal string TailText(QueryContext context, bool withOrderAndLimit)
		{
			string root = RootTable;
			StringBuilder sql = new StringBuilder();
			string where = Filter.Count > 0 ? Filter.ToQueryText(context) : null;
			if (Source != null) sql.Append(" FROM ").Append(Joins.FromText(Source, root, new HashSet<string>(), context));
			else if (root != null) sql.Append(" FROM ").Append(SourceRelations != null && SourceRelations.Count > 0 ? SourceRelations.FromText(root) : DataAccessAdapterBase.Source(root) + DataAccessAdapterBase.SubTypeJoins(root, where));
			if (where != null) sql.Append(" WHERE ").Append(where);
			if (withOrderAndLimit)
			{
				sql.Append(Sorter.ToQueryText());
				if (RowLimit > 0) sql.Append(" LIMIT ").Append(RowLimit);
			}
			return sql.ToString();
		}

		internal bool HasJoins => Source is InnerOuterJoin || SourceRelations != null && SourceRelations.Count > 0;

		internal abstract string ToQueryText(QueryContext context, bool withOrderAndLimit);

		/// <summary>Writes the query with the super types of its entity read from the entity's own table.</summary>
		internal string Render(QueryContext context, bool withOrderAndLimit = true)
		{
			Dictionary<string, string> previous = QueryContext.TableSubstitutes;
			if (TargetType != null)
			{
				Dictionary<string, string> map = new Dictionary<string, string>(previous ?? new Dictionary<string, string>());
				for (Type t = TargetType.BaseType; t != null && t.Name.EndsWith("Entity") && t != typeof(object); t = t.BaseType) map[Table(t)] = Table(TargetType);
				QueryContext.TableSubstitutes = map;
			}
			try { return ToQueryText(context, withOrderAndLimit); }
			finally { QueryContext.TableSubstitutes = previous; }
		}
	}

	/// <summary>A query for entities of one type, with the prefetch paths to fetch with them.</summary>
	public class EntityQuery<TEntity> : QuerySpec, IJoinOperand where TEntity : IEntityCore
	{
		internal readonly List<IPrefetchPathElement2> Paths = new List<IPrefetchPathElement2>();

		internal override Type TargetType => typeof(TEntity);

		/// <summary>Fetches the given related entities with the entities the query returns.</summary>
		public EntityQuery<TEntity> WithPath(params IPrefetchPathElement2[] pathElements)
		{
			Paths.AddRange(pathElements.Where(p => p != null));
			return this;
		}

		/// <summary>A dynamic query over this query's entity, its filter and source, selecting the given projections.</summary>
		public DynamicQuery Select(params object[] projections)
		{
			DynamicQuery q = new DynamicQuery(typeof(TEntity)) { Source = Source, SourceRelations = SourceRelations, RowLimit = RowLimit };
			if (Filter.Count > 0) q.Filter.Add(Filter);
			q.Sorter.AddRange(Sorter);
			return q.Select(projections);
		}

		internal IEntityFactory2 Factory => EntityFactoryRegistry.FactoryFor(typeof(TEntity)) ?? throw new ORMException("No entity factory for " + typeof(TEntity).Name + ".");

		internal IEntityFields2 Template => Factory.CreateFields() ?? Factory.Create().Fields;

		internal override string ToQueryText(QueryContext context, bool withOrderAndLimit) =>
			"SELECT " + (HasJoins ? "DISTINCT " : "") + DataAccessAdapterBase.SelectList(Template) + TailText(context, withOrderAndLimit);
	}

	/// <summary>A query returning the values of its projections (fields, counts, predicates) instead of entities.</summary>
	public class DynamicQuery : QuerySpec
	{
		readonly Type _entityType;
		internal readonly List<object> Projections = new List<object>();

		public DynamicQuery() { }
		internal DynamicQuery(Type entityType) { _entityType = entityType; }

		internal override Type TargetType => _entityType;

		internal override string RootTable => base.RootTable ?? Projections.OfType<IEntityFieldCore>().Select(f => EntityNames.Plain(f.ContainingObjectName)).FirstOrDefault();

		public DynamicQuery Select(params object[] projections)
		{
			Projections.AddRange(projections);
			return this;
		}

		internal override string ToQueryText(QueryContext context, bool withOrderAndLimit)
		{
			if (Projections.Count == 0) throw new ORMException("A dynamic query needs at least one projection.");
			string list = string.Join(", ", Projections.Select(p => Projection(p, context)));
			return "SELECT " + list + TailText(context, withOrderAndLimit);
		}

		static string Projection(object p, QueryContext context)
		{
			switch (p)
			{
				case IEntityFieldCore field: return QueryContext.Column(field);
				case QueryFunction function: return function.Text;
				case IPredicate predicate: return "(" + predicate.ToQueryText(context) + ")";
				default: throw new ORMException("Unsupported projection: " + p);
			}
		}
	}

	/// <summary>A database function in a projection (e.g. count(*)).</summary>
	public class QueryFunction : IExpression
	{
		internal QueryFunction(string text) { Text = text; }
		internal string Text { get; }
	}

	public static class Functions
	{
		/// <summary>count(*) of the query's rows.</summary>
		public static QueryFunction CountRow() => new QueryFunction("count(*)");
	}

	/// <summary>A join of two operands, or of an operand and a relation, with its ON clause.</summary>
	public class InnerOuterJoin : IJoinOperand
	{
		internal InnerOuterJoin(IJoinOperand left, object right, JoinHint hint) { Left = left; Right = right; Hint = hint; }
		internal IJoinOperand Left { get; }
		internal object Right { get; }
		internal JoinHint Hint { get; }
		internal IPredicate OnClause { get; private set; }

		/// <summary>The condition joining the right operand.</summary>
		public InnerOuterJoin On(IPredicate onClause)
		{
			OnClause = onClause;
			return this;
		}
	}

	/// <summary>The query's own target as the left side of a join.</summary>
	public static class QueryTarget
	{
		internal sealed class Operand : IJoinOperand { }
		internal static readonly IJoinOperand Instance = new Operand();
		public static InnerOuterJoin InnerJoin(IJoinOperand right) => new InnerOuterJoin(Instance, right, JoinHint.Inner);
		public static InnerOuterJoin LeftJoin(IJoinOperand right) => new InnerOuterJoin(Instance, right, JoinHint.Left);
	}

	public static class Joins
	{
		/// <summary>A join starting with a relation: its start entity, joined to its end entity.</summary>
		public static InnerOuterJoin Left(IEntityRelation relation) => new InnerOuterJoin(null, relation, JoinHint.Left);
		public static InnerOuterJoin Inner(IEntityRelation relation) => new InnerOuterJoin(null, relation, JoinHint.Inner);

		static string PkTable(IEntityRelation r) => EntityNames.Plain(r.GetPKEntityFieldCore(0).ContainingObjectName);
		static string FkTable(IEntityRelation r) => EntityNames.Plain(r.GetFKEntityFieldCore(0).ContainingObjectName);
		static bool StartIsPk(IEntityRelation r) => r.TypeOfRelation == RelationType.OneToMany || r.TypeOfRelation == RelationType.OneToOne && r.StartEntityIsPkSide;

		internal static string FirstTable(IJoinOperand operand)
		{
			switch (operand)
			{
				case InnerOuterJoin j when j.Left != null: return FirstTable(j.Left);
				case InnerOuterJoin j when j.Right is IEntityRelation r: return StartIsPk(r) ? PkTable(r) : FkTable(r);
				case QuerySpec q: return q.RootTable;
				default: return null;
			}
		}

		/// <summary>The FROM clause of a join tree; a relation joins the one of its tables not joined yet.</summary>
		internal static string FromText(IJoinOperand operand, string target, HashSet<string> tables, QueryContext context)
		{
			switch (operand)
			{
				case InnerOuterJoin j:
					string left;
					if (j.Left != null) left = FromText(j.Left, target, tables, context);
					else
					{
						string first = FirstTable(j);
						tables.Add(first);
						left = DataAccessAdapterBase.Source(first);
					}
					string join = j.Hint == JoinHint.Left ? " LEFT JOIN " : j.Hint == JoinHint.Right ? " RIGHT JOIN " : " INNER JOIN ";
					if (j.Right is IEntityRelation rel)
					{
						string end = tables.Contains(PkTable(rel)) ? FkTable(rel) : PkTable(rel);
						tables.Add(end);
						string on = string.Join(" AND ", Enumerable.Range(0, rel.AmountFields).Select(i => QueryContext.Column(rel.GetPKEntityFieldCore(i)) + " = " + QueryContext.Column(rel.GetFKEntityFieldCore(i))));
						if (rel.CustomFilter != null && rel.CustomFilter.Count > 0) on += " AND " + rel.CustomFilter.ToQueryText(context);
						return left + join + DataAccessAdapterBase.Source(end) + " ON " + on;
					}
					string right = FromText((IJoinOperand)j.Right, target, tables, context);
					if (j.OnClause == null) throw new ORMException("A join of two queries needs an ON clause.");
					return left + join + right + " ON " + j.OnClause.ToQueryText(context);
				case QueryTarget.Operand _:
					tables.Add(target);
					return DataAccessAdapterBase.Source(target);
				case QuerySpec q:
					tables.Add(q.RootTable);
					return DataAccessAdapterBase.Source(q.RootTable);
				default:
					throw new ORMException("Unsupported join operand: " + operand);
			}
		}
	}

	/// <summary>EXISTS over a query.</summary>
	public class ExistsPredicate : Predicate
	{
		readonly QuerySpec _query;
		internal ExistsPredicate(QuerySpec query) { _query = query; }
		public override int InstanceType => (int)PredicateType.Undefined;
		public override string ToQueryText(QueryContext context) => Wrap("EXISTS (" + _query.Render(context, false) + ")");
	}

	public static class AllAnyPredicateProducers
	{
		/// <summary>True when the query returns any row.</summary>
		public static Predicate Any(QuerySpec query) => new ExistsPredicate(query);
	}

	public static class InPredicateProducers
	{
		/// <summary>The field's value is one of the values.</summary>
		public static Predicate In<T>(IEntityFieldCore field, IEnumerable<T> values) => new FieldCompareRangePredicate(field, null, values.Cast<object>().ToArray());
	}

	/// <summary>The fluent query calls (filters, sources, order, limit), fields' sort and null forms, predicates' and/or, and
	/// the join calls.</summary>
	public static class QuerySpecExtensionMethods
	{
		public static TQuery Where<TQuery>(this TQuery query, IPredicate filter) where TQuery : QuerySpec
		{
			if (filter != null) query.Filter.AddWithAnd(filter);
			return query;
		}

		public static TQuery AndWhere<TQuery>(this TQuery query, IPredicate filter) where TQuery : QuerySpec => query.Where(filter);

		public static TQuery OrderBy<TQuery>(this TQuery query, params ISortClause[] sortClauses) where TQuery : QuerySpec
		{
			query.Sorter.AddRange(sortClauses);
			return query;
		}

		public static TQuery Limit<TQuery>(this TQuery query, int numberOfRows) where TQuery : QuerySpec
		{
			query.RowLimit = numberOfRows;
			return query;
		}

		public static TQuery From<TQuery>(this TQuery query, IJoinOperand source) where TQuery : QuerySpec
		{
			query.Source = source;
			return query;
		}

		public static TQuery From<TQuery>(this TQuery query, IRelationCollection relations) where TQuery : QuerySpec
		{
			query.SourceRelations = (RelationCollection)relations;
			return query;
		}

		public static InnerOuterJoin InnerJoin(this IJoinOperand left, IJoinOperand right) => new InnerOuterJoin(left, right, JoinHint.Inner);
		public static InnerOuterJoin LeftJoin(this IJoinOperand left, IJoinOperand right) => new InnerOuterJoin(left, right, JoinHint.Left);
		public static InnerOuterJoin InnerJoin(this IJoinOperand left, IEntityRelation relation) => new InnerOuterJoin(left, relation, JoinHint.Inner);
		public static InnerOuterJoin LeftJoin(this IJoinOperand left, IEntityRelation relation) => new InnerOuterJoin(left, relation, JoinHint.Left);

		/// <summary>count(field) in a projection.</summary>
		public static EntityField2 Count(this EntityField2 field) => ((EntityField2)field.Clone()).SetAggregateFunction(AggregateFunction.Count);

		public static SortClause Ascending(this IEntityFieldCore field) => new SortClause(field, null, SortOperator.Ascending);
		public static SortClause Descending(this IEntityFieldCore field) => new SortClause(field, null, SortOperator.Descending);
		public static Predicate IsNull(this IEntityFieldCore field) => new FieldCompareNullPredicate(field, null);
		public static Predicate IsNotNull(this IEntityFieldCore field) => new FieldCompareNullPredicate(field, null, true);
		public static PredicateExpression And(this IPredicate left, IPredicate right) => new PredicateExpression(left).AddWithAnd(right);
		public static PredicateExpression Or(this IPredicate left, IPredicate right) => new PredicateExpression(left).AddWithOr(right);

		/// <summary>Fetches the given related entities below this prefetch step.</summary>
		public static IPrefetchPathElement2 WithSubPath(this IPrefetchPathElement2 element, params IPrefetchPathElement2[] subElements)
		{
			foreach (IPrefetchPathElement2 e in subElements) element.SubPath.Add(e);
			return element;
		}
	}

	/// <summary>Runs queries on an adapter (the program's connections are adapters).</summary>
	public static class AdapterQueryExtensionMethods
	{
		static DataAccessAdapterBase Base(IDataAccessAdapter adapter) => adapter as DataAccessAdapterBase ?? throw new ORMException("The adapter can't run queries.");

		/// <summary>Fills the collection with the query's entities and their prefetch paths; returns the collection.</summary>
		public static TCollection FetchQuery<TEntity, TCollection>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query, TCollection collectionToFill)
			where TEntity : IEntityCore where TCollection : IEntityCollection2
		{
			DataAccessAdapterBase a = Base(adapter);
			QueryContext context = new QueryContext();
			IEntityFactory2 factory = query.Factory;
			if (collectionToFill.EntityFactoryToUse == null) collectionToFill.EntityFactoryToUse = factory;
			List<IEntity2> fetched = a.FetchInto(collectionToFill, factory, query.Template, query.Render(context), context);
			if (query.Paths.Count > 0)
			{
				PrefetchPath2 path = new PrefetchPath2(0);
				path.AddRange(query.Paths);
				a.Prefetch(fetched, path);
			}
			return collectionToFill;
		}

		public static Task<TCollection> FetchQueryAsync<TEntity, TCollection>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query, TCollection collectionToFill)
			where TEntity : IEntityCore where TCollection : IEntityCollection2 => Task.FromResult(adapter.FetchQuery(query, collectionToFill));

		public static Task<TCollection> FetchQueryAsync<TEntity, TCollection>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query, TCollection collectionToFill, CancellationToken cancellationToken)
			where TEntity : IEntityCore where TCollection : IEntityCollection2
		{
			cancellationToken.ThrowIfCancellationRequested();
			return Task.FromResult(adapter.FetchQuery(query, collectionToFill));
		}

		/// <summary>The first entity the query returns, or null.</summary>
		public static TEntity FetchFirst<TEntity>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query) where TEntity : IEntityCore
		{
			int limit = query.RowLimit;
			query.RowLimit = 1;
			try
			{
				IEntityCollection2 c = query.Factory.CreateEntityCollection();
				adapter.FetchQuery(query, c);
				return c.Count > 0 ? (TEntity)c[0] : default(TEntity);
			}
			finally { query.RowLimit = limit; }
		}

		public static Task<TEntity> FetchFirstAsync<TEntity>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query) where TEntity : IEntityCore => Task.FromResult(adapter.FetchFirst(query));

		/// <summary>The single entity the query returns, or null; more than one is an error.</summary>
		public static Task<TEntity> FetchSingleAsync<TEntity>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query) where TEntity : IEntityCore
		{
			IEntityCollection2 c = query.Factory.CreateEntityCollection();
			adapter.FetchQuery(query, c);
			if (c.Count > 1) throw new ORMException("The query returned more than one entity.");
			return Task.FromResult(c.Count > 0 ? (TEntity)c[0] : default(TEntity));
		}

		/// <summary>The entity the query finds (the first), or null.</summary>
		public static Task<TEntity> FetchEntityAsync<TEntity>(this IDataAccessAdapter adapter, EntityQuery<TEntity> query) where TEntity : IEntityCore => adapter.FetchFirstAsync(query);

		/// <summary>The first column of the query's first row, as TValue (null or default when there is none).</summary>
		public static TValue FetchScalar<TValue>(this IDataAccessAdapter adapter, DynamicQuery query)
		{
			QueryContext context = new QueryContext();
			List<object[]> rows = Base(adapter).Rows(query.Render(context), context);
			object v = rows.Count == 0 ? null : rows[0][0];
			return v == null || v is DBNull ? default(TValue) : (TValue)DataAccessAdapterBase.ToFieldType(v, typeof(TValue));
		}

		public static Task<TValue> FetchScalarAsync<TValue>(this IDataAccessAdapter adapter, DynamicQuery query) => Task.FromResult(adapter.FetchScalar<TValue>(query));

		public static Task<TValue> FetchFirstAsync<TValue>(this IDataAccessAdapter adapter, DynamicQuery query)
		{
			int limit = query.RowLimit;
			query.RowLimit = 1;
			try { return Task.FromResult(adapter.FetchScalar<TValue>(query)); }
			finally { query.RowLimit = limit; }
		}
	}
}

namespace SD.LLBLGen.Pro.QuerySpec.Adapter
{
	/// <summary>The namespace the program imports for the adapter's query calls (they are in SD.LLBLGen.Pro.QuerySpec).</summary>
	internal static class NamespaceMarker { }
}
