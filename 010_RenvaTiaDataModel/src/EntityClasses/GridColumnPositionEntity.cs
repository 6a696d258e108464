/*
 * Maps one column's placement inside a grid column layout: the column GUID, visibility, width and
 * position, plus the GridColumnLayoutID of the owning layout. Setup follows the same
 * InitClassEmpty sequence as the other standalone entities, building the field collection before
 * any key is assigned. Besides the scalar properties, the entity holds a reference to its
 * GridColumnLayoutEntity. Setting that reference registers it with the framework through the
 * relation on GridColumnLayoutID, which ties the in-memory object to the foreign-key field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GridColumnPosition'.</summary>
	[Serializable]
	public partial class GridColumnPositionEntity : CommonEntityBase
	{
		public GridColumnPositionEntity() : base("GridColumnPositionEntity") { InitClassEmpty(null, null); }
		public GridColumnPositionEntity(IEntityFields2 fields) : base("GridColumnPositionEntity") { InitClassEmpty(null, fields); }
		public GridColumnPositionEntity(IValidator validator) : base("GridColumnPositionEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains to the validator overload with null, so key-only construction and
		/// explicit-validator construction share one path.
		/// </summary>
		public GridColumnPositionEntity(long gridColumnPositionID) : this(gridColumnPositionID, null) { }
		/// <summary>
		/// Sets the key last, after InitClassEmpty has made the field collection that SetValue
		/// writes into.
		/// </summary>
		public GridColumnPositionEntity(long gridColumnPositionID, IValidator validator) : base("GridColumnPositionEntity") { InitClassEmpty(validator, null); this.GridColumnPositionID = gridColumnPositionID; }

		/// <summary>Deserialization constructor.</summary>
		protected GridColumnPositionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// If the caller supplies no fields, a new collection is created, so Fields is never
			// left unset after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.GridColumnPositionRelations Relations
		{
			get { return new RelationClasses.GridColumnPositionRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// The relations list comes from a fresh relations object and includes the link to
			// GridColumnLayoutEntity used by the GridColumnLayout setter.
			return new RelationClasses.GridColumnPositionRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GridColumnPositionEntityFactory));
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
			get { return (int)EntityType.GridColumnPositionEntity; }
		}

		/// <summary>The GridColumnPositionID property of the entity GridColumnPosition.</summary>
		public virtual long GridColumnPositionID
		{
			get { return (long)GetValue((int)GridColumnPositionFieldIndex.GridColumnPositionID, true); } set { SetValue((int)GridColumnPositionFieldIndex.GridColumnPositionID, value); }
		}

		/// <summary>The GridColumnLayoutID property of the entity GridColumnPosition.</summary>
		public virtual long GridColumnLayoutID
		{
			// This is the foreign-key slot that the GridColumnLayout reference below is
			// synchronized with.
			get { return (long)GetValue((int)GridColumnPositionFieldIndex.GridColumnLayoutID, true); } set { SetValue((int)GridColumnPositionFieldIndex.GridColumnLayoutID, value); }
		}

		/// <summary>The ColumnGuid property of the entity GridColumnPosition.</summary>
		public virtual Guid ColumnGuid
		{
			get { return (Guid)GetValue((int)GridColumnPositionFieldIndex.ColumnGuid, true); } set { SetValue((int)GridColumnPositionFieldIndex.ColumnGuid, value); }
		}

		/// <summary>The Visible property of the entity GridColumnPosition.</summary>
		public virtual bool Visible
		{
			// The bool cast relies on the default-if-null flag, so an unset Visible reads as
			// false.
			get { return (bool)GetValue((int)GridColumnPositionFieldIndex.Visible, true); } set { SetValue((int)GridColumnPositionFieldIndex.Visible, value); }
		}

		/// <summary>The Width property of the entity GridColumnPosition.</summary>
		public virtual int Width
		{
			get { return (int)GetValue((int)GridColumnPositionFieldIndex.Width, true); } set { SetValue((int)GridColumnPositionFieldIndex.Width, value); }
		}

		/// <summary>The Position property of the entity GridColumnPosition.</summary>
		public virtual int Position
		{
			get { return (int)GetValue((int)GridColumnPositionFieldIndex.Position, true); } set { SetValue((int)GridColumnPositionFieldIndex.Position, value); }
		}

		/// <summary>The related entity of type 'GridColumnLayoutEntity'; setting it copies its key into GridColumnLayoutID on save.</summary>
		public virtual GridColumnLayoutEntity GridColumnLayout
		{
			// Returns only the stored reference. Nothing here loads the layout, so the value stays
			// null until something assigns it.
			get { return _gridColumnLayout; }
			// Stores the reference first, then passes it to PerformSetupSyncRelatedEntity with the
			// relation on GridColumnLayoutID, which is what links the object to the key field.
			// Relations builds a new relations object on every such call.
			set { _gridColumnLayout = value; PerformSetupSyncRelatedEntity(value, null, "GridColumnLayout", Relations.GridColumnLayoutEntityUsingGridColumnLayoutID, true, null); }
		}
		/// <summary>
		/// Backing field for GridColumnLayout; it is null until the setter runs.
		/// </summary>
		GridColumnLayoutEntity _gridColumnLayout;

	}
}
