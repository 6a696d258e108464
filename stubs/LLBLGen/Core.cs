// Stand-in for SD.LLBLGen.Pro.ORMSupportClasses (not served by any registry): field metadata, fields and change tracking.
// Table and column names come from the FieldIndex enums (entity and field names); the model's hidden names are not decoded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public enum EntityState { New, Fetched, OutOfSync, Deleted }
	public enum InheritanceHierarchyType { None, TargetPerEntityHierarchy, TargetPerEntity }
	public enum RelationType { OneToOne, OneToMany, ManyToOne, ManyToMany }
	public enum ComparisonOperator { Equal, NotEqual, LesserThan, LessEqual, GreaterThan, GreaterEqual }
	public enum SortOperator { Ascending, Descending }
	public enum SerializationOptimization { None, Fast, ObjectDuplication }
	public enum JoinHint { None, Inner, Left, Right, Cross }
	public enum CatalogNameUsage { Default, Clear, ForceName, NoCatalogNameRegular }
	public enum PredicateExpressionOperator { And, Or }
	public enum PredicateExpressionElementType { Predicate, Operator }
	public enum EntityFieldsType { Entity, TypedView, Dynamic }

	/// <summary>What is known of one field: its entity, name, type, key flags and size.</summary>
	public interface IFieldInfo
	{
		string ContainingObjectName { get; }
		string Name { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
		byte Scale { get; }
		byte Precision { get; }
		Type FieldIndexEnumType { get; }
	}

	[Serializable]
	public class FieldInfo : IFieldInfo
	{
		public FieldInfo(string containingObjectName, string name, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			ContainingObjectName = containingObjectName; Name = name; DataType = dataType; IsPrimaryKey = isPrimaryKey; IsForeignKey = isForeignKey;
			IsReadOnly = isReadOnly; IsNullable = isNullable; FieldIndex = fieldIndex; MaxLength = maxLength; Scale = scale; Precision = precision;
		}
		public string ContainingObjectName { get; }
		public string Name { get; }
		public Type DataType { get; }
		public bool IsPrimaryKey { get; }
		public bool IsForeignKey { get; }
		public bool IsReadOnly { get; }
		public bool IsNullable { get; }
		public int FieldIndex { get; }
		public int MaxLength { get; }
		public byte Scale { get; }
		public byte Precision { get; }
		public Type FieldIndexEnumType { get; internal set; }
		/// <summary>An identity key: a read-only integer primary key that the database numbers; also a sub-type's own
		/// integer key (its FieldIndex enum holds the super type's key beside it as Name_SuperType), since each sub-type's
		/// table stands alone here and draws its key from the hierarchy's sequence.</summary>
		internal bool IsIdentity => IsPrimaryKey && (DataType == typeof(long) || DataType == typeof(int))
			&& (IsReadOnly || FieldIndexEnumType != null && Enum.GetNames(FieldIndexEnumType).Any(n => n.StartsWith(Name + "_", StringComparison.Ordinal)));
		/// <summary>A row version: a read-only byte[] that the database sets on each write.</summary>
		internal bool IsRowVersion => !IsPrimaryKey && IsReadOnly && DataType == typeof(byte[]);
	}

	public interface IEntityFieldCore
	{
		string Name { get; }
		string ContainingObjectName { get; }
		string ActualContainingObjectName { get; }
		Type DataType { get; }
		int FieldIndex { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int MaxLength { get; }
		byte Scale { get; }
		byte Precision { get; }
		object CurrentValue { get; set; }
		object DbValue { get; }
		bool IsChanged { get; set; }
		bool IsNull { get; }
		string ObjectAlias { get; set; }
		string Alias { get; set; }
		AggregateFunction AggregateFunctionToApply { get; set; }
		IFieldInfo FieldInfo { get; }
	}

	public interface IEntityField2 : IEntityFieldCore
	{
		IEntityField2 Clone();
		/// <summary>An expression in place of the column: the stand-in writes a DbFunctionCall over fields or a ScalarQueryExpression in a query, and an Expression (field + value) where an update sets the field; a query over any other is refused.</summary>
		IExpression ExpressionToApply { get; set; }
	}

	/// <summary>A field combined with a value (field + 1); the stand-in writes it where an update sets a field to it.</summary>
	[Serializable]
	public class Expression : IExpression
	{
		public Expression(IEntityFieldCore leftOperand, string op, object rightOperand) { LeftOperand = leftOperand; Operator = op; RightOperand = rightOperand; }
		public IEntityFieldCore LeftOperand { get; }
		public string Operator { get; }
		public object RightOperand { get; }

		/// <summary>The expression over the field's own column (as an UPDATE's SET reads it), the value as a parameter.</summary>
		internal string ToSetText(QueryContext context) => QueryContext.Quote(LeftOperand.Name) + " " + Operator + " " + context.AddParameter(RightOperand);
	}

	public enum AggregateFunction { None, Count, CountDistinct, CountRow, Sum, Avg, Min, Max }

	/// <summary>One field: metadata plus the current and database values.</summary>
	[Serializable]
	public class EntityField2 : IEntityField2
	{
		readonly IFieldInfo _info;
		object _currentValue;

		public EntityField2(IFieldInfo info) { _info = info; }
		public EntityField2(string name, object expressionOrValue)
		{
			_info = new FieldInfo(string.Empty, name, expressionOrValue?.GetType() ?? typeof(object), false, false, true, true, 0, 0, 0, 0);
		}

		public IFieldInfo FieldInfo => _info;
		public string Name => _info.Name;
		public string ContainingObjectName => _info.ContainingObjectName;
		public string ActualContainingObjectName => _info.ContainingObjectName;
		public Type DataType => _info.DataType;
		public int FieldIndex => _info.FieldIndex;
		public bool IsPrimaryKey => _info.IsPrimaryKey;
		public bool IsForeignKey => _info.IsForeignKey;
		public bool IsReadOnly => _info.IsReadOnly;
		public bool IsNullable => _info.IsNullable;
		public int MaxLength => _info.MaxLength;
		public byte Scale => _info.Scale;
		public byte Precision => _info.Precision;
		public object CurrentValue { get => _currentValue; set { _currentValue = value; IsNull = value == null; } }
		public object DbValue { get; private set; }
		public bool IsChanged { get; set; }
		public bool IsNull { get; private set; } = true;
		public string ObjectAlias { get; set; } = string.Empty;
		public string Alias { get; set; }
		public AggregateFunction AggregateFunctionToApply { get; set; }
		public IExpression ExpressionToApply { get; set; }

		/// <summary>Sets the expression to apply in place of the column and returns the field.</summary>
		public EntityField2 SetExpression(IExpression expression) { ExpressionToApply = expression; return this; }

		/// <summary>Sets the value read from the database: current and database value agree, nothing changed.</summary>
		internal void ForcedValueWrite(object value) { CurrentValue = value; DbValue = value; IsChanged = false; }
		internal void AcceptChange() { DbValue = _currentValue; IsChanged = false; }

		public IEntityField2 Clone() { return (EntityField2)MemberwiseClone(); }
		public EntityField2 SetObjectAlias(string alias) { ObjectAlias = alias; return this; }
		public EntityField2 SetAggregateFunction(AggregateFunction f) { AggregateFunctionToApply = f; return this; }
		public EntityField2 SetFieldAlias(string alias) { Alias = alias; return this; }

		public override string ToString() => ContainingObjectName + "." + Name;

		// Field operators build predicates, as the code uses them (ShipmentFields.OrderID == id).
		public static Predicate operator ==(EntityField2 field, object value) => Compare(field, ComparisonOperator.Equal, value);
		public static Predicate operator !=(EntityField2 field, object value) => Compare(field, ComparisonOperator.NotEqual, value);
		public static Predicate operator >(EntityField2 field, object value) => Compare(field, ComparisonOperator.GreaterThan, value);
		public static Predicate operator <(EntityField2 field, object value) => Compare(field, ComparisonOperator.LesserThan, value);
		public static Predicate operator >=(EntityField2 field, object value) => Compare(field, ComparisonOperator.GreaterEqual, value);
		public static Predicate operator <=(EntityField2 field, object value) => Compare(field, ComparisonOperator.LessEqual, value);
		public static SortClause operator |(EntityField2 field, SortOperator op) => new SortClause(field, null, op);
		public static Predicate operator %(EntityField2 field, object pattern) => new FieldLikePredicate(field, null, (string)pattern);
		// Arithmetic builds an expression for ExpressionToApply (OrderFields.RollupNoteCount + noteCount), written into an UPDATE.
		public static Expression operator +(EntityField2 field, object value) => new Expression(field, "+", value);
		public static Expression operator -(EntityField2 field, object value) => new Expression(field, "-", value);

		static Predicate Compare(EntityField2 field, ComparisonOperator op, object value)
		{
			if (value == null || value == DBNull.Value)
			{
				if (op == ComparisonOperator.Equal) return new FieldCompareNullPredicate(field, null);
				if (op == ComparisonOperator.NotEqual) return new FieldCompareNullPredicate(field, null, true);
			}
			if (value is IEntityFieldCore other) return new FieldCompareExpressionPredicate(field, null, op, other);
			if (value is ICollection list && !(value is string) && !(value is byte[]) && op == ComparisonOperator.Equal) return new FieldCompareRangePredicate(field, null, list.Cast<object>().ToArray());
			return new FieldCompareValuePredicate(field, null, op, value);
		}

		public override bool Equals(object obj) => ReferenceEquals(this, obj);
		public override int GetHashCode() => base.GetHashCode();
	}

	public interface IEntityFieldsCore : IEnumerable
	{
		int Count { get; }
		EntityState State { get; set; }
		bool IsDirty { get; set; }
	}

	public interface IEntityFields2 : IEntityFieldsCore, IEnumerable<IEntityField2>
	{
		IEntityField2 this[int index] { get; set; }
		IEntityField2 this[string name] { get; }
		List<IEntityField2> PrimaryKeyFields { get; }
		IEntityFields2 Clone();
		IEntityFields2 CloneAsDirty();
		int GetFieldIndex(string name);
		IEntityField2[] GetAsEntityFieldCoreArray();
		void AcceptChanges();
	}

	/// <summary>The fields of one entity, with its state.</summary>
	[Serializable]
	public class EntityFields2 : IEntityFields2, IEnumerable<IEntityField2>
	{
		IEntityField2[] _fields;

		public EntityFields2(int capacity) { _fields = new IEntityField2[capacity]; }
		public EntityFields2(int capacity, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldIndexes) : this(capacity) { }
		public EntityFields2(IEnumerable<IEntityField2> fields) { _fields = fields.ToArray(); }
		public EntityFields2(IEntityFieldCore[] fields, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldIndexes) { _fields = fields.Cast<IEntityField2>().ToArray(); }

		public int Count => _fields.Length;
		public EntityState State { get; set; } = EntityState.New;
		public bool IsDirty { get; set; }

		public IEntityField2 this[int index] { get => _fields[index]; set => _fields[index] = value; }
		public IEntityField2 this[string name] => _fields.FirstOrDefault(f => f != null && f.Name == name);

		public List<IEntityField2> PrimaryKeyFields => _fields.Where(f => f != null && f.IsPrimaryKey).ToList();

		public int GetFieldIndex(string name) => Array.FindIndex(_fields, f => f != null && f.Name == name);
		public IEntityField2[] GetAsEntityFieldCoreArray() => (IEntityField2[])_fields.Clone();

		public void Add(IEntityField2 field)
		{
			Array.Resize(ref _fields, _fields.Length + 1);
			_fields[_fields.Length - 1] = field;
		}

		public void DefineField(IEntityField2 field, int index) { _fields[index] = field; }
		public void DefineField(IEntityField2 field, int index, string alias) => DefineField(field, index, alias, string.Empty);

		/// <summary>Puts a copy of the field at the index (a projection's column), under the alias and the entity alias.</summary>
		public void DefineField(IEntityField2 field, int index, string alias, string entityAlias)
		{
			IEntityField2 copy = field.Clone();
			copy.Alias = alias;
			copy.ObjectAlias = entityAlias ?? string.Empty;
			_fields[index] = copy;
		}

		public IEntityFields2 Clone()
		{
			EntityFields2 copy = (EntityFields2)MemberwiseClone();
			copy._fields = _fields.Select(f => f?.Clone()).ToArray();
			return copy;
		}

		/// <summary>A copy whose every field counts as changed (to save it as a new row).</summary>
		public IEntityFields2 CloneAsDirty()
		{
			EntityFields2 copy = (EntityFields2)Clone();
			foreach (IEntityField2 f in copy._fields) { if (f != null) f.IsChanged = true; }
			copy.IsDirty = true;
			copy.State = EntityState.New;
			return copy;
		}

		public void AcceptChanges()
		{
			foreach (EntityField2 f in _fields.OfType<EntityField2>()) f.AcceptChange();
			IsDirty = false;
		}

		public IEnumerator<IEntityField2> GetEnumerator() => ((IEnumerable<IEntityField2>)_fields).GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _fields.GetEnumerator();
	}

	public interface IInheritanceInfoProvider
	{
		IInheritanceInfo GetInheritanceInfo(string entityName, bool forDynamicList);
		IPredicateExpression GetEntityTypeFilter(string entityName, bool negate);
		bool CheckIfIsSubTypeOf(string entityName, string superTypeEntityName);
		IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate);
		IRelationCollection GetHierarchyRelations(string entityName, string objectAlias);
		IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		IEntityFieldCore[] GetHierarchyFields(string entityName);
	}

	public interface IInheritanceInfo
	{
		string SuperTypeEntityName { get; }
		InheritanceHierarchyType HierarchyType { get; }
		/// <summary>The relations from the entity up to the root of its hierarchy, each from a sub type to its super type.</summary>
		RelationCollection RelationsToHierarchyRoot { get; }
		/// <summary>The names of the entity's sub types.</summary>
		List<string> EntityNamesOfPathsToLeafs { get; }
	}

	/// <summary>Base of the generated inheritance info provider: the super type of each entity in a hierarchy.</summary>
	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		class Info : IInheritanceInfo
		{
			public InheritanceInfoProviderBase Provider;
			public string EntityName;
			public string SuperTypeEntityName { get; set; }
			public InheritanceHierarchyType HierarchyType { get; set; }
			public List<string> EntityNamesOfPathsToLeafs => Provider._infos.Keys.Where(n => n != EntityName && Provider.CheckIfIsSubTypeOf(n, EntityName)).ToList();

			public RelationCollection RelationsToHierarchyRoot
			{
				get
				{
					RelationCollection relations = new RelationCollection();
					for (Info i = this; i?.SuperTypeEntityName != null; i = Provider.GetInheritanceInfo(i.SuperTypeEntityName, false) as Info)
					{
						IEntityField2 superKey = FieldInfoProviderBase.CreateFieldsFor(i.SuperTypeEntityName)?.PrimaryKeyFields.FirstOrDefault();
						List<IEntityField2> subKeys = FieldInfoProviderBase.CreateFieldsFor(i.EntityName)?.PrimaryKeyFields ?? new List<IEntityField2>();
						IEntityField2 subKey = subKeys.FirstOrDefault(f => EntityNames.Plain(f.ContainingObjectName) == EntityNames.Plain(i.EntityName)) ?? subKeys.FirstOrDefault();
						if (superKey == null || subKey == null) break;
						relations.Add(new EntityRelation(superKey, subKey, RelationType.OneToOne, false, string.Empty) { IsHierarchyRelation = true });
					}
					return relations;
				}
			}
		}
		readonly Dictionary<string, Info> _infos = new Dictionary<string, Info>();

		public void AddEntityInfo(string entityName, string superTypeEntityName, IPredicateExpression discriminator, InheritanceHierarchyType hierarchyType)
		{
			_infos[entityName] = new Info { Provider = this, EntityName = entityName, SuperTypeEntityName = superTypeEntityName, HierarchyType = hierarchyType };
		}
		public void AddEntityInfo(string entityName, string superTypeEntityName, IPredicateExpression discriminator, string[] hierarchyNames, InheritanceHierarchyType hierarchyType)
		{
			AddEntityInfo(entityName, superTypeEntityName, discriminator, hierarchyType);
		}

		public IInheritanceInfo GetInheritanceInfo(string entityName, bool forDynamicList)
		{
			return entityName != null && _infos.TryGetValue(entityName, out Info info) ? info : null;
		}

		/// <summary>Entities have no type column here (each type has its own table), so the filter is empty.</summary>
		public IPredicateExpression GetEntityTypeFilter(string entityName, bool negate) => new PredicateExpression();
		public IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate) => new PredicateExpression();
		public IRelationCollection GetHierarchyRelations(string entityName, string objectAlias) => new RelationCollection();
		public IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) => null;
		public IEntityFieldCore[] GetHierarchyFields(string entityName) => FieldInfoProviderBase.CreateFieldsFor(entityName)?.GetAsEntityFieldCoreArray();

		/// <summary>Whether the entity is the given type or one of its sub types, following the registered super types.</summary>
		public bool CheckIfIsSubTypeOf(string entityName, string superTypeEntityName)
		{
			for (string n = entityName; n != null; n = GetInheritanceInfo(n, false)?.SuperTypeEntityName)
			{
				if (n == superTypeEntityName) return true;
			}
			return false;
		}

		public virtual void InitClass() { }
		public virtual void BuildInternalStructures() { }
	}
}
