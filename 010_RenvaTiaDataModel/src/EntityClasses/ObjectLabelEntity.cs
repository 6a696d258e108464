/*
 * Defines the ObjectLabel entity, a standalone row keyed in its constructors by EntityID. It
 * carries an object type code, an optional parent, label text, a deleted flag and a read-only row
 * version. Constructors route through InitClassEmpty to set up fields, validator and hooks, and
 * the key constructor writes EntityID afterwards. It has no read-only copy method and no entity
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ObjectLabel'.</summary>
	[Serializable]
	public partial class ObjectLabelEntity : CommonEntityBase
	{
		public ObjectLabelEntity() : base("ObjectLabelEntity") { InitClassEmpty(null, null); }
		public ObjectLabelEntity(IEntityFields2 fields) : base("ObjectLabelEntity") { InitClassEmpty(null, fields); }
		public ObjectLabelEntity(IValidator validator) : base("ObjectLabelEntity") { InitClassEmpty(validator, null); }
		public ObjectLabelEntity(long entityID) : this(entityID, null) { }
		/// <summary>
		/// EntityID is set after InitClassEmpty, because the field set exists only once that method
		/// has run.
		/// </summary>
		public ObjectLabelEntity(long entityID, IValidator validator) : base("ObjectLabelEntity") { InitClassEmpty(validator, null); this.EntityID = entityID; }

		/// <summary>Deserialization constructor.</summary>
		protected ObjectLabelEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The order runs from the initializing hook, to the fields (passed in or created), the
		/// validator and injection, and ends with the completion hooks.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ObjectLabelRelations Relations
		{
			get { return new RelationClasses.ObjectLabelRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new relations object and returns its full list.
			return new RelationClasses.ObjectLabelRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ObjectLabelEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ObjectLabelEntity; }
		}

		/// <summary>The EntityID property of the entity ObjectLabel.</summary>
		public virtual long EntityID
		{
			get { return (long)GetValue((int)ObjectLabelFieldIndex.EntityID, true); } set { SetValue((int)ObjectLabelFieldIndex.EntityID, value); }
		}

		/// <summary>The RowVersion property of the entity ObjectLabel.</summary>
		public virtual byte[] RowVersion
		{
			// The property has a getter only, so no caller can assign the row version through it;
			// the value comes back as the raw byte array.
			get { return (byte[])GetValue((int)ObjectLabelFieldIndex.RowVersion, true); }
		}

		/// <summary>The ObjectType property of the entity ObjectLabel.</summary>
		public virtual int ObjectType
		{
			get { return (int)GetValue((int)ObjectLabelFieldIndex.ObjectType, true); } set { SetValue((int)ObjectLabelFieldIndex.ObjectType, value); }
		}

		/// <summary>The ParentID property of the entity ObjectLabel.</summary>
		public virtual System.Nullable<long> ParentID
		{
			// Cast to Nullable<long>, so a null field yields null here instead of throwing, unlike
			// the plain long and int properties.
			get { return (System.Nullable<long>)GetValue((int)ObjectLabelFieldIndex.ParentID, true); } set { SetValue((int)ObjectLabelFieldIndex.ParentID, value); }
		}

		/// <summary>The Label property of the entity ObjectLabel.</summary>
		public virtual string Label
		{
			get { return (string)GetValue((int)ObjectLabelFieldIndex.Label, true); } set { SetValue((int)ObjectLabelFieldIndex.Label, value); }
		}

		/// <summary>The IsDeleted property of the entity ObjectLabel.</summary>
		public virtual bool IsDeleted
		{
			// Setting this flag changes only this field's value; nothing here removes the row.
			get { return (bool)GetValue((int)ObjectLabelFieldIndex.IsDeleted, true); } set { SetValue((int)ObjectLabelFieldIndex.IsDeleted, value); }
		}

	}
}
