// Stand-in for SD.LLBLGen.Pro.ORMSupportClasses (not served by any registry): the entity base with change tracking,
// related-entity syncing, entity collections and factories.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityCore
	{
		bool IsNew { get; set; }
		bool IsDirty { get; set; }
		string LLBLGenProEntityName { get; }
		int LLBLGenProEntityTypeValue { get; }
		object GetCurrentFieldValue(int fieldIndex);
		bool SetNewFieldValue(int fieldIndex, object value);
		bool SetNewFieldValue(string fieldName, object value);
		bool IsChanged(int fieldIndex);
		/// <summary>All relations of the entity with other entities.</summary>
		List<IEntityRelation> GetAllRelations();
		/// <summary>The entity's place in its inheritance hierarchy (its super type), or null when it has none.</summary>
		IInheritanceInfo GetInheritanceInfo();
		IEntityFields2 Fields { get; }
		IEntityFactory2 GetEntityFactory();
		/// <summary>The related entities this entity depends on (those its foreign keys point at).</summary>
		List<IEntity2> GetDependingRelatedEntities();
		/// <summary>The related entities that depend on this entity.</summary>
		List<IEntity2> GetDependentRelatedEntities();
		/// <summary>The collections of related entities the entity holds.</summary>
		List<IEntityCollection2> GetMemberEntityCollections();
		/// <summary>Puts a related entity in the property of that name (added when it is a collection).</summary>
		void SetRelatedEntityProperty(string propertyName, IEntityCore entity);
	}

	/// <summary>A collection of entities.</summary>
	public interface IEntityCollectionCore : IList { }

	public interface IEntity2 : IEntityCore
	{
		new IEntityFields2 Fields { get; set; }
		List<IEntityField2> PrimaryKeyFields { get; }
		IValidator Validator { get; set; }
		IConcurrencyPredicateFactory ConcurrencyPredicateFactoryToUse { get; set; }
		bool MarkedForDeletion { get; set; }
		void AcceptChanges();
		IEntity2 GetSuperTypeEntity();
		RemovedEntitiesTrackerHolder Trackers { get; }
	}

	/// <summary>Keeps the RemovedEntitiesTracker a caller sets on a collection.</summary>
	public class RemovedEntitiesTrackerHolder { }

	/// <summary>Hands out the default value of a field type (the model's TypeDefaultValue).</summary>
	public interface ITypeDefaultValue
	{
		object DefaultValue(Type defaultValueType);
	}

	public interface IValidator
	{
		bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value);
		void ValidateEntityBeforeSave(IEntityCore involvedEntity);
	}

	[Serializable]
	public class ValidatorBase : IValidator
	{
		public virtual bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value) => true;
		public virtual void ValidateEntityBeforeSave(IEntityCore involvedEntity) { }
	}

	public interface IConcurrencyPredicateFactory
	{
		IPredicateExpression CreatePredicate(ConcurrencyPredicateType predicateTypeToCreate, object containingEntity);
	}

	public enum ConcurrencyPredicateType { Save, Delete }

	public static class SerializationHelper
	{
		public static SerializationOptimization Optimization { get; set; } = SerializationOptimization.None;
		/// <summary>Whether a serialized graph keeps its objects' identities (the stand-in's clones always keep the graph's shape).</summary>
		public static bool PreserveObjectIDs { get; set; } = true;
	}

	/// <summary>The related entity an entity is synced with, through which relation.</summary>
	class RelatedSync
	{
		public IEntity2 Related;
		public IEntityRelation Relation;
		public string PropertyName;
	}

	/// <summary>Base of every entity: fields with change tracking, state, validation, and the related entities it is synced with.</summary>
	[Serializable]
	public abstract class EntityBase2 : IEntity2, INotifyPropertyChanged, ISerializable, IDeserializationCallback
	{
		IEntityFields2 _fields;
		string _name;
		[NonSerialized] Dictionary<string, RelatedSync> _syncs = new Dictionary<string, RelatedSync>();
		[NonSerialized] string[] _relatedNames;
		[NonSerialized] object[] _related;

		protected EntityBase2() { }
		protected EntityBase2(string name) { _name = name; }
		protected EntityBase2(SerializationInfo info, StreamingContext context)
		{
			IsDeserializing = true;
			_name = info.GetString("_name");
			_fields = (IEntityFields2)info.GetValue("_fields", typeof(IEntityFields2));
			_relatedNames = (string[])info.GetValue("_relatedNames", typeof(string[]));
			_related = (object[])info.GetValue("_related", typeof(object[]));
			IsDeserializing = false;
		}

		/// <summary>Once the whole graph is read, puts the related entities back in the properties that held them.</summary>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			for (int i = 0; _related != null && i < _related.Length; i++)
			{
				foreach (object entity in _related[i] as object[] ?? new[] { _related[i] }) SetRelatedEntityProperty(_relatedNames[i], (IEntityCore)entity);
			}
			_related = null;
			_relatedNames = null;
		}

		public event EventHandler AfterSave;
		public event PropertyChangedEventHandler PropertyChanged;
		public event EventHandler Initializing;

		public virtual IEntityFields2 Fields { get => _fields; set => _fields = value; }
		public IValidator Validator { get; set; }
		public IConcurrencyPredicateFactory ConcurrencyPredicateFactoryToUse { get; set; }
		public bool MarkedForDeletion { get; set; }
		public RemovedEntitiesTrackerHolder Trackers { get; } = new RemovedEntitiesTrackerHolder();
		protected bool IsDeserializing { get; set; }
		public object Tag { get; set; }

		public virtual string LLBLGenProEntityName => _name ?? GetType().Name;
		int IEntityCore.LLBLGenProEntityTypeValue => LLBLGenProEntityTypeValue;
		protected virtual int LLBLGenProEntityTypeValue => 0;
		protected virtual InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;
		protected virtual bool LLBLGenProIsSubType => false;
		protected virtual Dictionary<string, string> CustomPropertiesOfType => new Dictionary<string, string>();
		protected virtual Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => new Dictionary<string, Dictionary<string, string>>();

		protected void SetName(string name) { _name = name; }

		public bool IsNew
		{
			get => Fields.State == EntityState.New;
			set => Fields.State = value ? EntityState.New : EntityState.Fetched;
		}

		public bool IsDirty { get => Fields.IsDirty; set => Fields.IsDirty = value; }

		public List<IEntityField2> PrimaryKeyFields => Fields.PrimaryKeyFields;

		// ---- generated-code hooks ----
		protected abstract IEntityFactory2 CreateEntityFactory();
		protected virtual IEntityFields2 CreateFields() => null;
		protected virtual void OnInitializing() { Initializing?.Invoke(this, EventArgs.Empty); }
		protected virtual void OnInitialized() { }
		protected virtual void OnInitClassMembersComplete() { }
		protected virtual void PerformDependencyInjection() { }
		protected virtual void OnFieldValueChanged(object originalValue, int fieldIndex) { }
		protected virtual void OnBeforeEntitySave() { }
		protected virtual void OnSetRelatedEntityProperty(string propertyName, IEntityCore entity) { }
		/// <summary>Puts a fetched related entity in the property of that name: added to a collection, else set. Entities
		/// that declare their navigators in the generated form override this.</summary>
		protected virtual void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			System.Reflection.PropertyInfo p = GetType().GetProperties().FirstOrDefault(x => x.Name == propertyName && x.GetIndexParameters().Length == 0);
			if (p == null) return;
			if (p.GetValue(this) is System.Collections.IList list) { if (!list.Contains(entity)) list.Add(entity); }
			else if (p.CanWrite) p.SetValue(this, entity);
			LinkBack(entity);
		}

		/// <summary>Points a related entity put on this one back at it, as the generated navigators set both sides: through
		/// the single navigator its relations name for this entity's type (where it has several, the one over the same key).</summary>
		void LinkBack(IEntityCore entity)
		{
			if (!(entity is EntityBase2 related)) return;
			List<(IEntityRelation r, System.Reflection.PropertyInfo p)> backs = related.GetAllRelations().Where(r => r.AmountFields > 0)
				.Select(r => (r, related.GetType().GetProperties().FirstOrDefault(x => x.Name == r.MappedFieldName && x.CanWrite && x.GetIndexParameters().Length == 0 && x.PropertyType.IsInstanceOfType(this))))
				.Where(b => b.Item2 != null).ToList();
			foreach ((IEntityRelation r, System.Reflection.PropertyInfo p) in backs)
			{
				IEntityField2 mine = r.StartEntityIsPkSide ? r.GetFKEntityFieldCore(0) : r.GetPKEntityFieldCore(0);
				IEntityField2 theirs = r.StartEntityIsPkSide ? r.GetPKEntityFieldCore(0) : r.GetFKEntityFieldCore(0);
				if (backs.Count == 1 || Equals(Fields[mine.Name]?.CurrentValue, related.Fields[theirs.Name]?.CurrentValue)) p.SetValue(related, this);
			}
		}

		protected virtual RelationCollection GetRelationsForFieldOfType(string fieldName) => new RelationCollection();
		protected virtual bool CheckOneWayRelations(string propertyName) => false;
		protected virtual void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) { }
		protected virtual void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) { }
		protected virtual List<IEntity2> GetDependingRelatedEntities() => new List<IEntity2>();
		protected virtual List<IEntity2> GetDependentRelatedEntities() => new List<IEntity2>();
		protected virtual List<IEntityCollection2> GetMemberEntityCollections() => new List<IEntityCollection2>();
		protected virtual List<IEntityRelation> GetAllRelations() => new List<IEntityRelation>();
		protected virtual void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual bool HasPopulatedMemberEntityCollections() => false;
		protected virtual void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) { }
		protected virtual Dictionary<string, object> GetRelatedData() => new Dictionary<string, object>();
		protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex) { }
		protected virtual bool CheckIfIsSubTypeOf(int typeOfEntity) => false;
		protected virtual IInheritanceInfoProvider GetInheritanceInfoProvider() => null;
		protected void FixupDeserialization(object provider) { }

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_name", _name);
			info.AddValue("_fields", _fields, typeof(IEntityFields2));
			// the entities of its member collections and those that take its key, by the property holding them, as the real
			// serialization carries them (a clone of a shipping profile keeps its packages and carrier parts)
			List<IEntity2> dependents = GetDependentRelatedEntities();
			List<IEntityCollection2> collections = GetMemberEntityCollections();
			List<(string name, object value)> related = new List<(string, object)>();
			foreach (System.Reflection.PropertyInfo p in dependents.Count + collections.Count == 0 ? new System.Reflection.PropertyInfo[0] : GetType().GetProperties())
			{
				if (p.GetIndexParameters().Length > 0 || !typeof(IEntity2).IsAssignableFrom(p.PropertyType) && !typeof(IEntityCollection2).IsAssignableFrom(p.PropertyType)) continue;
				object value = p.GetValue(this);
				if (value is IEntity2 entity && dependents.Any(d => ReferenceEquals(d, entity))) related.Add((p.Name, value));
				else if (value is IEntityCollection2 c && c.Count > 0 && collections.Any(m => ReferenceEquals(m, c))) related.Add((p.Name, c.Cast<object>().ToArray()));
			}
			info.AddValue("_relatedNames", related.Select(r => r.name).ToArray());
			info.AddValue("_related", related.Select(r => r.value).ToArray());
		}
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);

		public IEntityFactory2 GetEntityFactory() => CreateEntityFactory();
		public virtual IEntity2 GetSuperTypeEntity() => null;

		// ---- values ----
		protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
		{
			IEntityField2 field = Fields[fieldIndex];
			object value = field.CurrentValue;
			if (value == null && returnDefaultIfNull)
			{
				Type t = field.DataType;
				return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
			}
			return value;
		}

		protected bool SetValue(int fieldIndex, object value) => SetValue(fieldIndex, value, true);

		/// <summary>Sets a field's value; marks it changed and the entity dirty when the value differs.</summary>
		protected bool SetValue(int fieldIndex, object value, bool performDesyncForFKFields)
		{
			IEntityField2 field = Fields[fieldIndex];
			if (Validator != null && !Validator.ValidateFieldValue(this, fieldIndex, value)) return false;
			object original = field.CurrentValue;
			if (Equals(original, value)) return false;
			field.CurrentValue = value;
			field.IsChanged = true;
			Fields.IsDirty = true;
			if (Fields.State == EntityState.Fetched || Fields.State == EntityState.OutOfSync) Fields.State = EntityState.Fetched;
			if (performDesyncForFKFields && field.IsForeignKey) PerformDesyncSetupFKFieldChange(fieldIndex);
			OnFieldValueChanged(original, fieldIndex);
			OnPropertyChanged(field.Name);
			return true;
		}

		protected virtual void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

		public object GetCurrentFieldValue(int fieldIndex) => GetValue(fieldIndex, false);
		public bool SetNewFieldValue(int fieldIndex, object value) => SetValue(fieldIndex, value, true);
		public bool SetNewFieldValue(string fieldName, object value)
		{
			int index = Fields.GetFieldIndex(fieldName);
			if (index < 0) throw new ArgumentException("No field " + fieldName, nameof(fieldName));
			return SetValue(index, value, true);
		}
		public bool IsChanged(int fieldIndex) => Fields[fieldIndex].IsChanged;

		/// <summary>Makes the current values the database values, after a save or fetch.</summary>
		public void AcceptChanges()
		{
			Fields.AcceptChanges();
			Fields.State = EntityState.Fetched;
		}

		internal void OnSaved()
		{
			AcceptChanges();
			AfterSave?.Invoke(this, EventArgs.Empty);
		}

		protected void OnEntityAfterSave(object sender, EventArgs e) { }

		internal void BeforeSave() => OnBeforeEntitySave();

		/// <summary>Called by the adapter after the entity's row was inserted, updated or deleted.</summary>
		protected virtual void OnAuditInsertOfNewEntity() { }
		protected virtual void OnAuditUpdateOfExistingEntity() { }
		protected virtual void OnAuditDeleteOfEntity() { }
		internal void Audited(bool inserted) { if (inserted) OnAuditInsertOfNewEntity(); else OnAuditUpdateOfExistingEntity(); }
		internal void AuditedDelete() => OnAuditDeleteOfEntity();
		internal void SetRelatedProperty(string propertyName, IEntityCore entity) => SetRelatedEntityProperty(propertyName, entity);

		// ---- related entities ----
		internal IEnumerable<RelatedSync> Syncs => _syncs.Values;
		internal List<IEntity2> DependingRelated() => GetDependingRelatedEntities();
		internal List<IEntity2> DependentRelated() => GetDependentRelatedEntities();
		internal List<IEntityCollection2> MemberCollections() => GetMemberEntityCollections();
		internal List<IEntityRelation> AllRelations() => GetAllRelations();
		List<IEntityRelation> IEntityCore.GetAllRelations() => GetAllRelations();
		List<IEntity2> IEntityCore.GetDependingRelatedEntities() => GetDependingRelatedEntities();
		List<IEntity2> IEntityCore.GetDependentRelatedEntities() => GetDependentRelatedEntities();
		List<IEntityCollection2> IEntityCore.GetMemberEntityCollections() => GetMemberEntityCollections();
		void IEntityCore.SetRelatedEntityProperty(string propertyName, IEntityCore entity) => SetRelatedEntityProperty(propertyName, entity);
		IInheritanceInfo IEntityCore.GetInheritanceInfo() => GetInheritanceInfoProvider()?.GetInheritanceInfo(LLBLGenProEntityName, false);

		/// <summary>Links a related entity (the primary-key side) and copies its key into this entity's foreign-key fields.</summary>
		protected void PerformSetupSyncRelatedEntity(IEntityCore relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool forceNotifyChanged, string[] forfKeyFields = null)
		{
			if (relatedEntity == null) return;
			_syncs[fieldName] = new RelatedSync { Related = (IEntity2)relatedEntity, Relation = relation, PropertyName = fieldName };
			if (relatedEntity is INotifyPropertyChanged npc && handler != null) npc.PropertyChanged += handler;
			SyncFKFields();
			OnPropertyChanged(fieldName);
		}

		/// <summary>Unlinks a related entity; resets the foreign-key fields when asked.</summary>
		protected void PerformDesetupSyncRelatedEntity(IEntityCore relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool forceNotifyChanged, bool signalRelatedEntity, string relatedPropertyName, bool resetFKFields, int[] fkFieldIndexes)
		{
			if (relatedEntity == null) return;
			_syncs.Remove(fieldName);
			if (relatedEntity is INotifyPropertyChanged npc && handler != null) npc.PropertyChanged -= handler;
			if (resetFKFields && fkFieldIndexes != null)
			{
				foreach (int i in fkFieldIndexes) SetValue(i, null, false);
			}
			OnPropertyChanged(fieldName);
		}

		protected void SetSingleRelatedEntityNavigator(IEntityCore value, string navigatorName, string oppositeNavigatorName, IEntityCore currentValue, bool isManyToOne)
		{
			if (value == null) UnsetRelatedEntity(currentValue, navigatorName, true);
			else SetRelatedEntity(value, navigatorName);
		}

		protected void PerformRelatedEntityRemoval(IEntityCollection2 collection, IEntityCore entity, string navigator)
		{
			collection?.Remove((IEntity2)entity);
		}

		protected void PerformRelatedEntityRemoval(IEntityCollection2 collection, IEntityCore entity, bool signalRelatedEntityManyToOne)
		{
			collection?.Remove((IEntity2)entity);
		}

		/// <summary>Copies the primary-key values of each linked related entity into this entity's foreign-key fields.</summary>
		internal void SyncFKFields()
		{
			foreach (RelatedSync sync in _syncs.Values)
			{
				IEntityRelation rel = sync.Relation;
				if (rel == null) continue;
				for (int i = 0; i < rel.AmountFields; i++)
				{
					IEntityField2 pk = rel.GetPKEntityFieldCore(i);
					IEntityField2 fk = rel.GetFKEntityFieldCore(i);
					bool meIsFk = fk.ContainingObjectName == EntityNames.Plain(LLBLGenProEntityName) || Fields[fk.Name] != null && sync.Related.Fields[pk.Name] != null;
					if (!meIsFk) continue;
					object value = sync.Related.Fields[pk.Name]?.CurrentValue;
					int index = Fields.GetFieldIndex(fk.Name);
					if (index >= 0 && value != null && !Equals(Fields[index].CurrentValue, value)) SetValue(index, value, false);
				}
			}
		}

		public override string ToString() => LLBLGenProEntityName;
	}

	static class EntityNames
	{
		/// <summary>The entity name without its "Entity" suffix: the table's name.</summary>
		public static string Plain(string name) => name != null && name.EndsWith("Entity") ? name.Substring(0, name.Length - 6) : name;
	}

	public interface IEntityFactory2
	{
		IEntity2 Create();
		IEntity2 Create(IEntityFields2 fields);
		IEntityFields2 CreateFields();
		IEntityCollection2 CreateEntityCollection();
		Type ForEntityType { get; }
		string ForEntityName { get; }
	}

	/// <summary>Base of the model's entity factories: creates entities of one type with fresh fields.</summary>
	[Serializable]
	public abstract class EntityFactoryCore2 : IEntityFactory2
	{
		[NonSerialized] Type _forEntityType;

		protected EntityFactoryCore2() { }
		protected EntityFactoryCore2(string entityName) { ForEntityName = entityName; }

		public virtual IEntity2 Create() => Create(CreateFields());
		public virtual IEntity2 Create(IEntityFields2 fields) => throw new ORMException("The factory of " + ForEntityName + " makes no entities itself.");
		public virtual IEntityFields2 CreateFields() => FieldInfoProviderBase.CreateFieldsFor(ForEntityName, ForEntityType);
		public abstract IEntityCollection2 CreateEntityCollection();
		public virtual IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue) => Create();
		public virtual IRelationCollection CreateHierarchyRelations(string objectAlias) => new RelationCollection();
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) => this;
		public virtual IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias) => new PredicateExpression();
		public virtual IEntityFields2 CreateHierarchyFields() => CreateFields();
		/// <summary>The entity type this factory makes (that of a fresh entity).</summary>
		public virtual Type ForEntityType => _forEntityType ?? (_forEntityType = Create(CreateFields()).GetType());
		public string ForEntityName { get; protected set; }
	}

	/// <summary>One factory instance per factory type.</summary>
	public static class EntityFactoryCache2
	{
		static readonly Dictionary<Type, IEntityFactory2> _cache = new Dictionary<Type, IEntityFactory2>();
		public static IEntityFactory2 GetEntityFactory(Type factoryType)
		{
			lock (_cache)
			{
				if (!_cache.TryGetValue(factoryType, out IEntityFactory2 f))
				{
					f = (IEntityFactory2)Activator.CreateInstance(factoryType, true);
					_cache[factoryType] = f;
				}
				return f;
			}
		}
	}

	public interface IEntityCollection2 : IEntityCollectionCore
	{
		IEntityFactory2 EntityFactoryToUse { get; set; }
		IEntityCollection2 RemovedEntitiesTracker { get; set; }
		bool DoNotPerformAddIfPresent { get; set; }
		Type EntityType { get; }
		IEntity2 Add(IEntity2 entity);
		void Remove(IEntity2 entity);
		List<IEntity2> DirtyEntities { get; }
	}

	/// <summary>A list of entities of one type, with the factory that makes them.</summary>
	[Serializable]
	public class EntityCollectionBase2<TEntity> : Collection<TEntity>, IEntityCollection2, IEnumerable<TEntity> where TEntity : EntityBase2, IEntity2
	{
		public EntityCollectionBase2() { EntityFactoryToUse = EntityFactoryRegistry.FactoryFor(typeof(TEntity)); }
		public EntityCollectionBase2(IEntityFactory2 factory) { EntityFactoryToUse = factory ?? EntityFactoryRegistry.FactoryFor(typeof(TEntity)); }
		public EntityCollectionBase2(IEnumerable<TEntity> entities) : this() { foreach (TEntity e in entities) Add(e); }
		protected EntityCollectionBase2(SerializationInfo info, StreamingContext context)
		{
			EntityFactoryToUse = EntityFactoryRegistry.FactoryFor(typeof(TEntity));
			foreach (TEntity e in (TEntity[])info.GetValue("_items", typeof(TEntity[]))) Add(e);
		}

		public IEntityFactory2 EntityFactoryToUse { get; set; }
		public IEntityCollection2 RemovedEntitiesTracker { get; set; }
		public bool DoNotPerformAddIfPresent { get; set; } = true;
		public bool AllowNew { get; set; } = true;
		public bool AllowRemove { get; set; } = true;
		public bool AllowEdit { get; set; } = true;
		public Type EntityType => typeof(TEntity);

		protected override void InsertItem(int index, TEntity item)
		{
			if (DoNotPerformAddIfPresent && Contains(item)) return;
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			TEntity item = this[index];
			base.RemoveItem(index);
			if (RemovedEntitiesTracker != null && !item.IsNew) RemovedEntitiesTracker.Add(item);
		}

		[System.Security.SecurityCritical]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context) => info.AddValue("_items", this.ToArray());
		public IEntity2 Add(IEntity2 entity) { base.Add((TEntity)entity); return entity; }
		public void Remove(IEntity2 entity) { base.Remove((TEntity)entity); }
		public void AddRange(IEnumerable<TEntity> entities) { foreach (TEntity e in entities) Add(e); }
		public List<IEntity2> DirtyEntities => this.Where(e => e.IsDirty || e.IsNew).Cast<IEntity2>().ToList();
		public bool IsDirty => this.Any(e => e.IsDirty);
		/// <summary>The indexes of the entities that match the filter (all for none), in order.</summary>
		public List<int> FindMatches(IPredicate filter) => Enumerable.Range(0, Count).Where(i => filter == null || filter.Matches(this[i])).ToList();

		/// <summary>Orders the entities in place (stably) by the value of the field at the given index.</summary>
		public void Sort(int fieldIndex, ListSortDirection direction)
		{
			List<TEntity> sorted = direction == ListSortDirection.Ascending
				? this.OrderBy(e => e.Fields[fieldIndex].CurrentValue, Comparer<object>.Default).ToList()
				: this.OrderByDescending(e => e.Fields[fieldIndex].CurrentValue, Comparer<object>.Default).ToList();
			for (int i = 0; i < sorted.Count; i++) Items[i] = sorted[i];
		}
	}

	/// <summary>A collection of entities of any type, made by the given factory.</summary>
	[Serializable]
	public class EntityCollectionNonGeneric : EntityCollectionBase2<EntityBase2>
	{
		public EntityCollectionNonGeneric() { }
		public EntityCollectionNonGeneric(IEntityFactory2 factory) : base(factory) { }
		protected EntityCollectionNonGeneric(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>Finds an entity type's generated factory by name (XEntity → XEntityFactory in the model's FactoryClasses).</summary>
	static class EntityFactoryRegistry
	{
		public static IEntityFactory2 FactoryFor(Type entityType)
		{
			if (entityType.IsAbstract) return null;
			string ns = entityType.Namespace?.Replace(".EntityClasses", ".FactoryClasses");
			Type t = entityType.Assembly.GetType(ns + "." + entityType.Name + "Factory");
			return t == null ? null : EntityFactoryCache2.GetEntityFactory(t);
		}
	}
}
