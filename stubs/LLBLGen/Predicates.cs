// Stand-in for SD.LLBLGen.Pro.ORMSupportClasses (not served by any registry): predicates, relations, sorting and
// prefetch paths, each rendering itself as parameterised PostgreSQL text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>A database function over fields, as a field's ExpressionToApply: its text with {0}, {1}... standing for the
	/// operands' columns. The text is the code's own SQL and goes as written.</summary>
	[Serializable]
	public class DbFunctionCall : IExpression
	{
		public DbFunctionCall(string functionName, object[] parameters) { FunctionName = functionName; Parameters = parameters ?? new object[0]; }
		public string FunctionName { get; }
		public object[] Parameters { get; }

		/// <summary>The call's SQL; operands other than fields are refused (the stand-in has no parameters here).</summary>
		internal string ToQueryText() => string.Format(FunctionName, Parameters.Select(p => p is IEntityFieldCore f ? (object)QueryContext.Column(f)
			: throw new ORMException("The stand-in writes no SQL for a function call's value operand.")).ToArray());
	}

	/// <summary>A scalar sub-query as a field's ExpressionToApply: (SELECT selectField FROM its table WHERE filter); the
	/// filter may name the outer query's columns.</summary>
	[Serializable]
	public class ScalarQueryExpression : IExpression
	{
		public ScalarQueryExpression(IEntityFieldCore selectField, IPredicate filter) { SelectField = selectField; Filter = filter; }
		public IEntityFieldCore SelectField { get; }
		public IPredicate Filter { get; }

		internal string ToQueryText(QueryContext context) => "(SELECT " + QueryContext.Column(SelectField) + " FROM " + QueryContext.Table(SelectField)
			+ (Filter == null ? "" : " WHERE " + Filter.ToQueryText(context)) + ")";
	}

	/// <summary>Collects the parameters of one statement and quotes names.</summary>
	public class QueryContext
	{
		/// <summary>The statement being written on this thread (a scalar sub-query adds its values to it).</summary>
		[ThreadStatic] static QueryContext current;
		public QueryContext() { current = this; }
		public readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();
		public string AddParameter(object value)
		{
			string name = "@p" + Parameters.Count;
			if (value is Enum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
			if (value is ushort u) value = (int) u;
			Parameters.Add(new KeyValuePair<string, object>(name, value ?? DBNull.Value));
			return name;
		}
		public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
		public static string Table(IEntityFieldCore field) => Quote(string.IsNullOrEmpty(field.ObjectAlias) ? Substitute(EntityNames.Plain(field.ContainingObjectName)) : field.ObjectAlias);

		/// <summary>While a query of a sub-type entity is written, its super types' fields are read from the sub-type's own
		/// table (each entity's table holds all its fields).</summary>
		[ThreadStatic] internal static Dictionary<string, string> TableSubstitutes;
		static string Substitute(string table) => TableSubstitutes != null && TableSubstitutes.TryGetValue(table, out string t) ? t : table;
		public static string Column(IEntityFieldCore field)
		{
			if (field is IEntityField2 c && c.ExpressionToApply is DbFunctionCall call) return call.ToQueryText();
			if (field is IEntityField2 q && q.ExpressionToApply is ScalarQueryExpression scalar) return scalar.ToQueryText(current);
			// an Expression (field + value) acts only where an update sets the field; elsewhere the field reads its column
			if (field is IEntityField2 f2 && f2.ExpressionToApply != null && !(f2.ExpressionToApply is Expression)) throw new ORMException("The stand-in writes no SQL for a field's expression (" + field.Name + ").");
			string col = Table(field) + "." + Quote(field.Name);
			switch (field.AggregateFunctionToApply)
			{
				case AggregateFunction.Count: return "count(" + col + ")";
				case AggregateFunction.CountDistinct: return "count(distinct " + col + ")";
				case AggregateFunction.CountRow: return "count(*)";
				case AggregateFunction.Sum: return "sum(" + col + ")";
				case AggregateFunction.Avg: return "avg(" + col + ")";
				case AggregateFunction.Min: return "min(" + col + ")";
				case AggregateFunction.Max: return "max(" + col + ")";
				default: return col;
			}
		}
	}

	public interface IPredicate
	{
		bool Negate { get; set; }
		int InstanceType { get; }
		string ToQueryText(QueryContext context);
		bool Matches(IEntity2 entity);
	}

	public enum PredicateType { Undefined, PredicateExpression, FieldBetweenPredicate, FieldCompareNullPredicate, FieldCompareValuePredicate, FieldLikePredicate, FieldCompareRangePredicate, FieldCompareExpressionPredicate, FieldCompareSetPredicate }

	/// <summary>Base of the single-field predicates.</summary>
	[Serializable]
	public abstract class Predicate : IPredicate
	{
		public bool Negate { get; set; }
		public abstract int InstanceType { get; }
		public IEntityFieldCore FieldCore { get; protected set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public abstract string ToQueryText(QueryContext context);
		protected string Wrap(string text) => Negate ? "NOT (" + text + ")" : text;
		public virtual bool Matches(IEntity2 entity) => throw new NotSupportedException("This predicate is evaluated by the database only.");
		protected object ValueIn(IEntity2 entity) => entity.Fields[FieldCore.Name]?.CurrentValue;

		public static PredicateExpression operator &(Predicate a, IPredicate b) => new PredicateExpression(a).AddWithAnd(b);
		public static PredicateExpression operator |(Predicate a, IPredicate b) => new PredicateExpression(a).AddWithOr(b);
		public static Predicate operator !(Predicate a) { a.Negate = !a.Negate; return a; }
		/// <summary>A field variable tested against null in code (if (sortField != null)) yields a null-compare predicate; as a
		/// condition it tells whether the field object itself is (not) null. Any other predicate is no condition.</summary>
		public static implicit operator bool(Predicate a) => a is FieldCompareNullPredicate n ? (n.FieldCore == null) != n.Negate
			: throw new InvalidOperationException("A predicate other than a field's null test is no condition.");
	}

	[Serializable]
	public class FieldCompareValuePredicate : Predicate
	{
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator op, object value) : this(field, persistenceInfo, op, value, false) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator op, object value, bool negate)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; Operator = op; Value = value; Negate = negate;
		}
		public ComparisonOperator Operator { get; }
		public object Value { get; set; }
		public override int InstanceType => (int)PredicateType.FieldCompareValuePredicate;

		internal static string OperatorText(ComparisonOperator op)
		{
			switch (op)
			{
				case ComparisonOperator.Equal: return " = ";
				case ComparisonOperator.NotEqual: return " <> ";
				case ComparisonOperator.LesserThan: return " < ";
				case ComparisonOperator.LessEqual: return " <= ";
				case ComparisonOperator.GreaterThan: return " > ";
				default: return " >= ";
			}
		}

		public override string ToQueryText(QueryContext context) => Wrap(QueryContext.Column(FieldCore) + OperatorText(Operator) + context.AddParameter(Value));

		public override bool Matches(IEntity2 entity)
		{
			object v = ValueIn(entity);
			int c = v == null || Value == null ? (v == Value ? 0 : -2) : Comparer.Default.Compare(v, Convert.ChangeType(Value, v.GetType()));
			bool r;
			switch (Operator)
			{
				case ComparisonOperator.Equal: r = c == 0; break;
				case ComparisonOperator.NotEqual: r = c != 0; break;
				case ComparisonOperator.LesserThan: r = c < 0 && c != -2; break;
				case ComparisonOperator.LessEqual: r = c <= 0 && c != -2; break;
				case ComparisonOperator.GreaterThan: r = c > 0; break;
				default: r = c >= 0; break;
			}
			return r != Negate;
		}
	}

	[Serializable]
	public class FieldCompareNullPredicate : Predicate
	{
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo) : this(field, persistenceInfo, false) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate) { FieldCore = field; PersistenceInfo = persistenceInfo; Negate = negate; }
		public override int InstanceType => (int)PredicateType.FieldCompareNullPredicate;
		public override string ToQueryText(QueryContext context) => QueryContext.Column(FieldCore) + (Negate ? " IS NOT NULL" : " IS NULL");
		public override bool Matches(IEntity2 entity) => (ValueIn(entity) == null) != Negate;
	}

	[Serializable]
	public class FieldCompareRangePredicate : Predicate
	{
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, params object[] values) : this(field, persistenceInfo, false, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate, params object[] values)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; Negate = negate;
			Values = values.Length == 1 && values[0] is IEnumerable e && !(values[0] is string) ? e.Cast<object>().ToList() : values.ToList();
		}
		public List<object> Values { get; }
		public override int InstanceType => (int)PredicateType.FieldCompareRangePredicate;
		public override string ToQueryText(QueryContext context)
		{
			if (Values.Count == 0) return Negate ? "1=1" : "1=0";
			return QueryContext.Column(FieldCore) + (Negate ? " NOT IN (" : " IN (") + string.Join(", ", Values.Select(context.AddParameter)) + ")";
		}
		public override bool Matches(IEntity2 entity) => Values.Any(v => Equals(v, ValueIn(entity))) != Negate;
	}

	[Serializable]
	public class FieldLikePredicate : Predicate
	{
		/// <summary>
		/// Matches is not overridden, so testing this predicate in memory throws here, unlike
		/// LLBLGen, which can match a like pattern against an entity's value.
		/// </summary>
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern) : this(field, persistenceInfo, pattern, false) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, bool negate) { FieldCore = field; PersistenceInfo = persistenceInfo; Pattern = pattern; Negate = negate; }
		public string Pattern { get; }
		/// <summary>
		/// CaseSensitiveCollation is never read, and the text is always ILIKE, so matching ignores
		/// case either way, unlike LLBLGen, where this flag turns on a case-insensitive compare.
		/// </summary>
		public bool CaseSensitiveCollation { get; set; }
		public override int InstanceType => (int)PredicateType.FieldLikePredicate;
		public override string ToQueryText(QueryContext context) => QueryContext.Column(FieldCore) + (Negate ? " NOT ILIKE " : " ILIKE ") + context.AddParameter(Pattern);
	}

	[Serializable]
	public class FieldBetweenPredicate : Predicate
	{
		/// <summary>
		/// Matches is not overridden, so testing this predicate in memory throws here, unlike
		/// LLBLGen, which can test a between range against an entity's value.
		/// </summary>
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object begin, object end) : this(field, persistenceInfo, begin, end, false) { }
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object begin, object end, bool negate) { FieldCore = field; PersistenceInfo = persistenceInfo; ValueBegin = begin; ValueEnd = end; Negate = negate; }
		public object ValueBegin { get; }
		public object ValueEnd { get; }
		public override int InstanceType => (int)PredicateType.FieldBetweenPredicate;
		public override string ToQueryText(QueryContext context)
		{
			string b = ValueBegin is IEntityFieldCore fb ? QueryContext.Column(fb) : context.AddParameter(ValueBegin);
			string e = ValueEnd is IEntityFieldCore fe ? QueryContext.Column(fe) : context.AddParameter(ValueEnd);
			return QueryContext.Column(FieldCore) + (Negate ? " NOT BETWEEN " : " BETWEEN ") + b + " AND " + e;
		}
	}

	/// <summary>Compares a field with another field.</summary>
	[Serializable]
	public class FieldCompareExpressionPredicate : Predicate
	{
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator op, IEntityFieldCore other) { FieldCore = field; PersistenceInfo = persistenceInfo; Operator = op; Other = other; }
		public ComparisonOperator Operator { get; }
		public IEntityFieldCore Other { get; }
		public override int InstanceType => (int)PredicateType.FieldCompareExpressionPredicate;
		public override string ToQueryText(QueryContext context) => Wrap(QueryContext.Column(FieldCore) + FieldCompareValuePredicate.OperatorText(Operator) + QueryContext.Column(Other));
	}

	public enum SetOperator { In }

	/// <summary>Compares a field with the values a sub-query selects: field IN (SELECT setField FROM ... WHERE filter).</summary>
	[Serializable]
	public class FieldCompareSetPredicate : Predicate
	{
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, IEntityFieldCore setField, IFieldPersistenceInfo setFieldPersistenceInfo, SetOperator op, IPredicate filter)
			: this(field, persistenceInfo, setField, setFieldPersistenceInfo, op, filter, null, false) { }
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, IEntityFieldCore setField, IFieldPersistenceInfo setFieldPersistenceInfo, SetOperator op, IPredicate filter, IRelationCollection relations, bool negate)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; SetField = setField; Operator = op; Filter = filter; Relations = relations; Negate = negate;
		}
		public IEntityFieldCore SetField { get; }
		public SetOperator Operator { get; }
		public IPredicate Filter { get; }
		public IRelationCollection Relations { get; }
		public override int InstanceType => (int)PredicateType.FieldCompareSetPredicate;
		public override string ToQueryText(QueryContext context)
		{
			string table = EntityNames.Plain(SetField.ContainingObjectName);
			string sub = "SELECT " + QueryContext.Column(SetField) + " FROM " + (Relations is RelationCollection r && r.Count > 0 ? r.FromText(table) : DataAccessAdapterBase.Source(table));
			if (Filter != null) sub += " WHERE " + Filter.ToQueryText(context);
			return QueryContext.Column(FieldCore) + (Negate ? " NOT IN (" : " IN (") + sub + ")";
		}
	}

	public interface IPredicateExpressionElement
	{
		PredicateExpressionElementType Type { get; }
		object Contents { get; }
	}

	public interface IPredicateExpression : IPredicate, IEnumerable<IPredicateExpressionElement>
	{
		int Count { get; }
		IPredicateExpressionElement this[int index] { get; }
		IPredicateExpression Add(IPredicate predicate);
		IPredicateExpression AddWithAnd(IPredicate predicate);
		IPredicateExpression AddWithOr(IPredicate predicate);
		void Clear();
	}

	/// <summary>Predicates joined with AND/OR.</summary>
	[Serializable]
	public class PredicateExpression : IPredicateExpression
	{
		class Element : IPredicateExpressionElement
		{
			public PredicateExpressionElementType Type { get; set; }
			public object Contents { get; set; }
		}

		readonly List<Element> _elements = new List<Element>();

		public PredicateExpression() { }
		public PredicateExpression(IPredicate predicate) { Add(predicate); }
		public PredicateExpression(IPredicate left, PredicateExpressionOperator op, IPredicate right) { Add(left); Add(op, right); }

		public bool Negate { get; set; }
		public int InstanceType => (int)PredicateType.PredicateExpression;
		public int Count => _elements.Count;
		public IPredicateExpressionElement this[int index] => _elements[index];

		IPredicateExpression IPredicateExpression.Add(IPredicate predicate) => Add(predicate);
		IPredicateExpression IPredicateExpression.AddWithAnd(IPredicate predicate) => AddWithAnd(predicate);
		IPredicateExpression IPredicateExpression.AddWithOr(IPredicate predicate) => AddWithOr(predicate);

		public PredicateExpression Add(IPredicate predicate) => Add(PredicateExpressionOperator.And, predicate);
		public PredicateExpression AddWithAnd(IPredicate predicate) => Add(PredicateExpressionOperator.And, predicate);
		public PredicateExpression AddWithOr(IPredicate predicate) => Add(PredicateExpressionOperator.Or, predicate);

		public PredicateExpression Add(PredicateExpressionOperator op, IPredicate predicate)
		{
			if (predicate == null) return this;
			if (_elements.Count > 0) _elements.Add(new Element { Type = PredicateExpressionElementType.Operator, Contents = op });
			_elements.Add(new Element { Type = PredicateExpressionElementType.Predicate, Contents = predicate });
			return this;
		}

		public void Clear() => _elements.Clear();

		public string ToQueryText(QueryContext context)
		{
			if (_elements.Count == 0) return Negate ? "1=0" : "1=1";
			StringBuilder sb = new StringBuilder("(");
			foreach (Element e in _elements)
			{
				if (e.Type == PredicateExpressionElementType.Operator) sb.Append((PredicateExpressionOperator)e.Contents == PredicateExpressionOperator.And ? " AND " : " OR ");
				else sb.Append(((IPredicate)e.Contents).ToQueryText(context));
			}
			sb.Append(")");
			return Negate ? "NOT " + sb : sb.ToString();
		}

		public bool Matches(IEntity2 entity)
		{
			bool result = true;
			PredicateExpressionOperator op = PredicateExpressionOperator.And;
			bool first = true;
			foreach (Element e in _elements)
			{
				if (e.Type == PredicateExpressionElementType.Operator) { op = (PredicateExpressionOperator)e.Contents; continue; }
				bool m = ((IPredicate)e.Contents).Matches(entity);
				result = first ? m : op == PredicateExpressionOperator.And ? result && m : result || m;
				first = false;
			}
			return result != Negate;
		}

		public IEnumerator<IPredicateExpressionElement> GetEnumerator() => _elements.Cast<IPredicateExpressionElement>().GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		public static PredicateExpression operator &(PredicateExpression a, IPredicate b) => new PredicateExpression(a).AddWithAnd(b);
		public static PredicateExpression operator |(PredicateExpression a, IPredicate b) => new PredicateExpression(a).AddWithOr(b);
		public static PredicateExpression operator !(PredicateExpression a) { a.Negate = !a.Negate; return a; }
	}

	public interface IEntityRelation
	{
		RelationType TypeOfRelation { get; }
		int AmountFields { get; }
		IEntityField2 GetPKEntityFieldCore(int index);
		IEntityField2 GetFKEntityFieldCore(int index);
		string MappedFieldName { get; set; }
		bool StartEntityIsPkSide { get; set; }
		JoinHint HintForJoins { get; set; }
		IPredicateExpression CustomFilter { get; set; }
		IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		void AddEntityFieldPair(IEntityField2 primaryKeyField, IEntityField2 foreignKeyField);
		void AddEntityFieldPair<TField>(IEntityField2 primaryKeyField, IEntityField2 foreignKeyField) where TField : IEntityField2;
		bool IsHierarchyRelation { get; set; }
	}

	/// <summary>An entity's relations class: all its relations and those to its sub and super types.</summary>
	public interface IRelationFactory
	{
		List<IEntityRelation> GetAllRelations();
		IEntityRelation GetSubTypeRelation(string subTypeEntityName);
		IEntityRelation GetSuperTypeRelation();
	}

	/// <summary>A relation: pairs of primary-key and foreign-key fields and the kind of relation.</summary>
	[Serializable]
	public class EntityRelation : IEntityRelation
	{
		readonly List<IEntityField2> _pk = new List<IEntityField2>();
		readonly List<IEntityField2> _fk = new List<IEntityField2>();

		public EntityRelation() { }
		public EntityRelation(RelationType type) { TypeOfRelation = type; }
		public EntityRelation(RelationType type, bool startEntityIsPkSide) { TypeOfRelation = type; StartEntityIsPkSide = startEntityIsPkSide; }
		public EntityRelation(RelationType type, string mappedFieldName, bool startEntityIsPkSide) { TypeOfRelation = type; MappedFieldName = mappedFieldName; StartEntityIsPkSide = startEntityIsPkSide; }
		public EntityRelation(IEntityField2 primaryKeyField, IEntityField2 foreignKeyField, RelationType type) { TypeOfRelation = type; AddEntityFieldPair(primaryKeyField, foreignKeyField); }
		public EntityRelation(IEntityField2 primaryKeyField, IEntityField2 foreignKeyField, RelationType type, bool startEntityIsPkSide, string mappedFieldName) : this(primaryKeyField, foreignKeyField, type) { StartEntityIsPkSide = startEntityIsPkSide; MappedFieldName = mappedFieldName; }

		public RelationType TypeOfRelation { get; set; }
		public string MappedFieldName { get; set; }
		public bool StartEntityIsPkSide { get; set; }
		public JoinHint HintForJoins { get; set; } = JoinHint.Inner;
		public IPredicateExpression CustomFilter { get; set; }
		/// <summary>Set on the relation between a sub-type and its super type.</summary>
		public bool IsHierarchyRelation { get; set; }
		public int AmountFields => _pk.Count;
		public IEntityField2 GetPKEntityFieldCore(int index) => _pk[index];
		public IEntityField2 GetFKEntityFieldCore(int index) => _fk[index];
		public void AddEntityFieldPair(IEntityField2 primaryKeyField, IEntityField2 foreignKeyField) { _pk.Add(primaryKeyField); _fk.Add(foreignKeyField); }
		public void AddEntityFieldPair<TField>(IEntityField2 primaryKeyField, IEntityField2 foreignKeyField) where TField : IEntityField2 => AddEntityFieldPair(primaryKeyField, foreignKeyField);
		public string AliasStartEntity { get; set; }
		public string AliasEndEntity { get; set; }
		public void SetPKFieldCore(IEntityField2 field, int index) => _pk[index] = field;
		public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }

		/// <summary>The join from the start side to the end side, as SQL.</summary>
		internal string JoinText(bool startIsPk, JoinHint hint)
		{
			IEntityField2 start = startIsPk ? _pk[0] : _fk[0];
			IEntityField2 end = startIsPk ? _fk[0] : _pk[0];
			string join = hint == JoinHint.Left ? " LEFT JOIN " : hint == JoinHint.Right ? " RIGHT JOIN " : " INNER JOIN ";
			string alias = startIsPk ? AliasEndEntity : AliasEndEntity;
			string on = string.Join(" AND ", Enumerable.Range(0, _pk.Count).Select(i =>
				QueryContext.Column(_pk[i]) + " = " + QueryContext.Column(_fk[i])));
			return join + DataAccessAdapterBase.Source(EntityNames.Plain(end.ContainingObjectName), alias) + " ON " + on;
		}
	}

	public interface IRelationCollection : IList
	{
		IEntityRelation Add(IEntityRelation relation);
		IEntityRelation Add(IEntityRelation relation, JoinHint hint);
		bool ObeyWeakRelations { get; set; }
	}

	[Serializable]
	public class RelationCollection : List<IEntityRelation>, IRelationCollection
	{
		readonly Dictionary<IEntityRelation, JoinHint> _hints = new Dictionary<IEntityRelation, JoinHint>();
		public RelationCollection() { }
		public RelationCollection(IEntityRelation relation) { Add(relation); }
		public new IEntityRelation Add(IEntityRelation relation) { base.Add(relation); return relation; }
		public IEntityRelation Add(IEntityRelation relation, JoinHint hint) { base.Add(relation); _hints[relation] = hint; return relation; }
		/// <summary>
		/// aliasStart and aliasEnd are dropped here, so the join gets no alias from this call,
		/// unlike LLBLGen, which uses them to alias the two entities of the join.
		/// </summary>
		public IEntityRelation Add(IEntityRelation relation, string aliasStart, string aliasEnd, JoinHint hint) { base.Add(relation); _hints[relation] = hint; return relation; }
		/// <summary>
		/// ObeyWeakRelations is only stored, and FromText never reads it, so each join keeps its
		/// given hint or the relation's HintForJoins, unlike LLBLGen, which turns joins over
		/// optional relations into outer joins when it is set.
		/// </summary>
		public bool ObeyWeakRelations { get; set; }
		public void Insert(IEntityRelation relation, int index) => base.Insert(index, relation);
		/// <summary>Adds the given relations; none where none are given (a sort on the entity's own fields brings none).</summary>
		public new void AddRange(IEnumerable<IEntityRelation> relations) { if (relations != null) base.AddRange(relations); }
		public IPredicateExpression SelectListAlias { get; set; }

		/// <summary>The FROM clause: the first entity's table and a join for each relation, each new table joined once.</summary>
		internal string FromText(string rootTable)
		{
			StringBuilder sb = new StringBuilder(DataAccessAdapterBase.Source(rootTable));
			HashSet<string> tables = new HashSet<string> { rootTable };
			foreach (IEntityRelation r in this)
			{
				EntityRelation rel = (EntityRelation)r;
				string pkTable = EntityNames.Plain(rel.GetPKEntityFieldCore(0).ContainingObjectName);
				string fkTable = EntityNames.Plain(rel.GetFKEntityFieldCore(0).ContainingObjectName);
				bool startIsPk = tables.Contains(pkTable) && !tables.Contains(fkTable);
				if (!startIsPk && tables.Contains(pkTable) && tables.Contains(fkTable)) continue;
				_hints.TryGetValue(r, out JoinHint hint);
				sb.Append(rel.JoinText(startIsPk, hint == JoinHint.None ? rel.HintForJoins : hint));
				tables.Add(pkTable); tables.Add(fkTable);
			}
			return sb.ToString();
		}
	}

	public interface IRelationPredicateBucket
	{
		IPredicateExpression PredicateExpression { get; }
		IRelationCollection Relations { get; }
		string SelectListAlias { get; set; }
	}

	/// <summary>A filter with the relations its predicates need.</summary>
	[Serializable]
	public class RelationPredicateBucket : IRelationPredicateBucket
	{
		public RelationPredicateBucket() { }
		public RelationPredicateBucket(IPredicate filter) { PredicateExpression.Add(filter); }
		public IPredicateExpression PredicateExpression { get; } = new PredicateExpression();
		public RelationCollection Relations { get; } = new RelationCollection();
		IRelationCollection IRelationPredicateBucket.Relations => Relations;
		/// <summary>The alias of the entity the select list is on.</summary>
		public string SelectListAlias { get; set; }
	}

	public interface ISortClause
	{
		IEntityFieldCore FieldToSortCore { get; }
		SortOperator SortOperatorToUse { get; set; }
	}

	[Serializable]
	public class SortClause : ISortClause
	{
		/// <summary>
		/// The persistence info is dropped, and CaseSensitiveCollation is never read when ORDER BY
		/// is written, so sorting follows the column's own collation, unlike LLBLGen, where the
		/// flag makes the sort case-insensitive.
		/// </summary>
		public SortClause(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, SortOperator op) { FieldToSortCore = field; SortOperatorToUse = op; }
		public IEntityFieldCore FieldToSortCore { get; }
		public SortOperator SortOperatorToUse { get; set; }
		public bool CaseSensitiveCollation { get; set; }
	}

	public interface ISortExpression : IList<ISortClause>
	{
	}

	[Serializable]
	public class SortExpression : List<ISortClause>, ISortExpression
	{
		public SortExpression() { }
		public SortExpression(ISortClause clause) { Add(clause); }
		public new SortExpression Add(ISortClause clause) { base.Add(clause); return this; }

		internal string ToQueryText() => Count == 0 ? "" : " ORDER BY " + string.Join(", ", this.Select(c => QueryContext.Column(c.FieldToSortCore) + (c.SortOperatorToUse == SortOperator.Descending ? " DESC" : " ASC")));

		public static SortExpression operator &(SortExpression a, ISortClause b) { a.Add(b); return a; }
	}

	public interface IGroupByCollection : IList<IEntityFieldCore>
	{
		IPredicateExpression HavingClause { get; set; }
	}

	[Serializable]
	public class GroupByCollection : List<IEntityFieldCore>, IGroupByCollection
	{
		public GroupByCollection() { }
		public GroupByCollection(IEntityFieldCore field) { Add(field); }
		public IPredicateExpression HavingClause { get; set; }
	}

	public interface IPrefetchPathElement2
	{
		IEntityCollection2 RetrievalCollection { get; }
		IEntityRelation Relation { get; }
		IPrefetchPath2 SubPath { get; set; }
		IPredicateExpression Filter { get; set; }
		ISortExpression Sorter { get; set; }
		string PropertyName { get; }
		RelationType TypeOfRelation { get; }
		int MaxAmountOfItemsToReturn { get; set; }
	}

	/// <summary>One prefetch step: the related entities to fetch through a relation, put in a property of each parent.</summary>
	[Serializable]
	public class PrefetchPathElement2 : IPrefetchPathElement2
	{
		/// <summary>
		/// parentEntityType, destinationEntityType and filterRelations are dropped, so a prefetch
		/// filter here cannot rely on extra joins, unlike LLBLGen, which adds filterRelations to
		/// the query that fetches this element.
		/// </summary>
		public PrefetchPathElement2(IEntityCollection2 retrievalCollection, IEntityRelation relation, int parentEntityType, int destinationEntityType, int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations, IEntityFactory2 entityFactoryToUse, string propertyName, RelationType typeOfRelation)
		{
			RetrievalCollection = retrievalCollection; Relation = relation; MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn; Sorter = sorter; Filter = filter;
			PropertyName = propertyName; TypeOfRelation = typeOfRelation;
			if (entityFactoryToUse != null) retrievalCollection.EntityFactoryToUse = entityFactoryToUse;
		}
		public IEntityCollection2 RetrievalCollection { get; }
		public IEntityRelation Relation { get; }
		public IPrefetchPath2 SubPath { get; set; } = new PrefetchPath2(0);
		public IPredicateExpression Filter { get; set; }
		public ISortExpression Sorter { get; set; }
		public string PropertyName { get; }
		public RelationType TypeOfRelation { get; }
		public int MaxAmountOfItemsToReturn { get; set; }
	}

	public interface IPrefetchPath2 : IEnumerable<IPrefetchPathElement2>
	{
		int Count { get; }
		IPrefetchPathElement2 Add(IPrefetchPathElement2 element);
	}

	[Serializable]
	public class PrefetchPath2 : List<IPrefetchPathElement2>, IPrefetchPath2
	{
		public PrefetchPath2(int entityType) { EntityType = entityType; }
		public PrefetchPath2(Enum entityType) { EntityType = Convert.ToInt32(entityType); }
		public int EntityType { get; }
		public new IPrefetchPathElement2 Add(IPrefetchPathElement2 element) { base.Add(element); return element; }
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmount, IPredicateExpression filter, ISortExpression sorter) { element.MaxAmountOfItemsToReturn = maxAmount; element.Filter = filter; element.Sorter = sorter; return Add(element); }
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmount, IPredicateExpression filter) { element.MaxAmountOfItemsToReturn = maxAmount; element.Filter = filter; return Add(element); }
	}
}
