using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Base of every entity of the model.</summary>
	[Serializable]
	public abstract partial class CommonEntityBase : EntityBase2
	{
		protected CommonEntityBase() { }
		protected CommonEntityBase(string name) : base(name) { }
		/// <summary>For the generated constructors that set the fields and validator themselves afterwards.</summary>
		protected CommonEntityBase(IEntityFields2 fields) { }
		protected CommonEntityBase(IValidator validator) { }
		protected CommonEntityBase(IEntityFields2 fields, IValidator validator, System.Collections.Generic.Dictionary<string, IEntityFactory2> relatedEntityFactoryToUseForNavigationOperations)
		{
			Fields = fields;
			Validator = validator;
		}
		protected CommonEntityBase(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>When set, saves and deletes of this entity skip the concurrency check.</summary>
		public bool IgnoreConcurrency { get; set; }

		/// <summary>Raised after any entity's row was inserted, updated or deleted (the entity is the sender).</summary>
		public static event Custom.EntityPersistedEventHandler EntityPersisted;

		protected override void OnAuditInsertOfNewEntity() => EntityPersisted?.Invoke(this, new Custom.EntityPersistedEventArgs(Custom.EntityPersistedAction.Created));
		protected override void OnAuditUpdateOfExistingEntity() => EntityPersisted?.Invoke(this, new Custom.EntityPersistedEventArgs(Custom.EntityPersistedAction.Updated));
		protected override void OnAuditDeleteOfEntity() => EntityPersisted?.Invoke(this, new Custom.EntityPersistedEventArgs(Custom.EntityPersistedAction.Deleted));

		[NonSerialized] int suppressedNotifications;
		[NonSerialized] int batchedNotifications;
		[NonSerialized] System.Collections.Generic.List<string> batchedNames;

		/// <summary>No property-changed notifications are raised until the returned scope is disposed.</summary>
		public IDisposable SurpressPropertyChangeNotifications()
		{
			suppressedNotifications++;
			return System.Reactive.Disposables.Disposable.Create(() => suppressedNotifications--);
		}

		/// <summary>Property-changed notifications are held until the returned scope is disposed, then raised once per property.</summary>
		public IDisposable BatchPropertyChangeNotifications()
		{
			batchedNotifications++;
			return System.Reactive.Disposables.Disposable.Create(() =>
			{
				if (--batchedNotifications > 0 || batchedNames == null) return;
				System.Collections.Generic.List<string> names = batchedNames;
				batchedNames = null;
				names.ForEach(base.OnPropertyChanged);
			});
		}

		protected override void OnPropertyChanged(string name)
		{
			if (suppressedNotifications > 0) return;
			if (batchedNotifications > 0)
			{
				batchedNames = batchedNames ?? new System.Collections.Generic.List<string>();
				if (!batchedNames.Contains(name)) batchedNames.Add(name);
				return;
			}
			base.OnPropertyChanged(name);
		}

		/// <summary>The fields of this entity's type, from the model's field infos.</summary>
		protected override IEntityFields2 CreateFields()
		{
			return FieldInfoProviderSingleton.GetInstance().GetEntityFields(InheritanceInfoProviderSingleton.GetInstance(), ((EntityType)LLBLGenProEntityTypeValue).ToString());
		}

		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>The collection held in the given member, made (empty, with the related type's factory) on first use.</summary>
		protected HelperClasses.EntityCollection<TElement> GetOrCreateEntityCollection<TElement, TFactory>(string oppositeNavigatorName, bool setRelatedEntityProperty, bool forMany, ref HelperClasses.EntityCollection<TElement> collection)
			where TElement : EntityBase2, IEntity2
			where TFactory : IEntityFactory2, new()
		{
			if (collection == null)
			{
				collection = new HelperClasses.EntityCollection<TElement>(EntityFactoryCache2.GetEntityFactory(typeof(TFactory)));
			}
			return collection;
		}
	
		/// <summary>Undoes the edits not yet saved: each changed field gets back its value from the database.</summary>
		public void RollbackChanges()
		{
			foreach (IEntityField2 field in Fields.GetAsEntityFieldCoreArray())
			{
				if (field == null || !field.IsChanged) continue;
				object edited = field.CurrentValue;
				field.CurrentValue = field.DbValue;
				field.IsChanged = false;
				OnFieldValueChanged(edited, field.FieldIndex);
				OnPropertyChanged(field.Name);
			}
			Fields.IsDirty = false;
		}

		/// <summary>Gives each field that can't be null and is null (and that the code may set) its type's default: "" for text, no bytes for binary, zero or false otherwise.</summary>
		public void InitializeNullsToDefault()
		{
			for (int i = 0; i < Fields.Count; i++)
			{
				IEntityField2 field = Fields[i];
				// a key is left alone: a sub-type's key (not read-only, unlike an identity) is drawn when a new store or order item
				// of a sub-type is saved
				if (field == null || field.IsNullable || field.IsReadOnly || field.IsPrimaryKey || field.CurrentValue != null) continue;
				Type type = field.DataType;
				object value = type == typeof(string) ? string.Empty : type == typeof(byte[]) ? new byte[0] : type.IsValueType ? Activator.CreateInstance(type) : null;
				if (value != null) SetValue(i, value);
			}
		}
}
}
