/*
 * Maps the SystemData entity onto LLBLGen Pro. Its key is a bool, and it holds a row version, a
 * Guid, a DateTime and a string. Public constructors go through InitClassEmpty to set fields,
 * validator and hooks in order. Properties then read and write Fields by SystemDataFieldIndex.
 * AsReadOnly builds a ReadOnlySystemDataEntity and guards repeat visits with a shared object map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SystemData'.</summary>
	[Serializable]
	public partial class SystemDataEntity : CommonEntityBase, EntityInterfaces.ISystemDataEntity
	{
		public SystemDataEntity() : base("SystemDataEntity") { InitClassEmpty(null, null); }
		public SystemDataEntity(IEntityFields2 fields) : base("SystemDataEntity") { InitClassEmpty(null, fields); }
		public SystemDataEntity(IValidator validator) : base("SystemDataEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// The key is a bool, so true and false are the only distinct SystemDataID values.
		/// </summary>
		public SystemDataEntity(bool systemDataID) : this(systemDataID, null) { }
		public SystemDataEntity(bool systemDataID, IValidator validator) : base("SystemDataEntity") { InitClassEmpty(validator, null); this.SystemDataID = systemDataID; }

		/// <summary>Deserialization constructor.</summary>
		protected SystemDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor-only setup; the deserialization constructor bypasses it.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument falls back to CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.SystemDataRelations Relations
		{
			// Not cached: each read creates a new SystemDataRelations.
			get { return new RelationClasses.SystemDataRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.SystemDataRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is found through EntityFactoryCache2 by its type.
			return EntityFactoryCache2.GetEntityFactory(typeof(SystemDataEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			// Marks SystemData as a non-inherited entity.
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.SystemDataEntity; }
		}

		/// <summary>The SystemDataID property of the entity SystemData.</summary>
		public virtual bool SystemDataID
		{
			// Unboxes the stored value as bool, matching the constructor parameter's type.
			get { return (bool)GetValue((int)SystemDataFieldIndex.SystemDataID, true); } set { SetValue((int)SystemDataFieldIndex.SystemDataID, value); }
		}

		/// <summary>The RowVersion property of the entity SystemData.</summary>
		public virtual byte[] RowVersion
		{
			// Read-only: there is no setter for RowVersion.
			get { return (byte[])GetValue((int)SystemDataFieldIndex.RowVersion, true); }
		}

		/// <summary>The DatabaseID property of the entity SystemData.</summary>
		public virtual Guid DatabaseID
		{
			get { return (Guid)GetValue((int)SystemDataFieldIndex.DatabaseID, true); } set { SetValue((int)SystemDataFieldIndex.DatabaseID, value); }
		}

		/// <summary>The DateFiltersLastUpdate property of the entity SystemData.</summary>
		public virtual DateTime DateFiltersLastUpdate
		{
			get { return (DateTime)GetValue((int)SystemDataFieldIndex.DateFiltersLastUpdate, true); } set { SetValue((int)SystemDataFieldIndex.DateFiltersLastUpdate, value); }
		}

		/// <summary>The TemplateVersion property of the entity SystemData.</summary>
		public virtual string TemplateVersion
		{
			get { return (string)GetValue((int)SystemDataFieldIndex.TemplateVersion, true); } set { SetValue((int)SystemDataFieldIndex.TemplateVersion, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISystemDataEntity AsReadOnly()
		{
			// An empty map per top-level call.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISystemDataEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISystemDataEntity)objectMap[this];
			}
			// Added before construction so that a nested request for this entity returns the
			// placeholder, null until it is replaced, rather than building another copy.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySystemDataEntity(this, objectMap);
		}
	}
}
