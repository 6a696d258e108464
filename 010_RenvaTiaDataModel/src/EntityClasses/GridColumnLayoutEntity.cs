/*
 * Maps a stored grid column layout: the definition set it belongs to, the default and last-used
 * sort column and order, and a detail-view settings string. Every non-deserializing constructor
 * goes through InitClassEmpty, which builds the field collection before anything else touches it.
 * The deserialization constructor instead restores state from serialized data. The entity stands
 * alone in no inheritance hierarchy, and its relation, factory and type-code overrides give the
 * mapping framework what it needs to load, save and join it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GridColumnLayout'.</summary>
	[Serializable]
	public partial class GridColumnLayoutEntity : CommonEntityBase
	{
		public GridColumnLayoutEntity() : base("GridColumnLayoutEntity") { InitClassEmpty(null, null); }
		public GridColumnLayoutEntity(IEntityFields2 fields) : base("GridColumnLayoutEntity") { InitClassEmpty(null, fields); }
		public GridColumnLayoutEntity(IValidator validator) : base("GridColumnLayoutEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator, so an entity built from a key alone has no validator.
		/// </summary>
		public GridColumnLayoutEntity(long gridColumnLayoutID) : this(gridColumnLayoutID, null) { }
		/// <summary>
		/// The key is assigned after InitClassEmpty because SetValue writes into the field
		/// collection, which exists only once InitClassEmpty has created it.
		/// </summary>
		public GridColumnLayoutEntity(long gridColumnLayoutID, IValidator validator) : base("GridColumnLayoutEntity") { InitClassEmpty(validator, null); this.GridColumnLayoutID = gridColumnLayoutID; }

		/// <summary>Deserialization constructor.</summary>
		protected GridColumnLayoutEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Shared setup for the constructors. The hooks fire in a fixed order around field
		/// creation, so partial-class extensions see the entity both before and after its fields
		/// and validator are in place.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A field collection passed in by the caller is used as is; null means a fresh, empty
			// set of fields is created for this entity type.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Injection runs once fields and validator are set and before the two completion
			// hooks, so those hooks already see any injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.GridColumnLayoutRelations Relations
		{
			// Builds a new relations object each time it is read, so two reads never return the
			// same instance.
			get { return new RelationClasses.GridColumnLayoutRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.GridColumnLayoutRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GridColumnLayoutEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None marks a standalone entity outside any inheritance hierarchy, which matches
			// LLBLGenProIsSubType returning false.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.GridColumnLayoutEntity; }
		}

		/// <summary>The GridColumnLayoutID property of the entity GridColumnLayout.</summary>
		public virtual long GridColumnLayoutID
		{
			get { return (long)GetValue((int)GridColumnLayoutFieldIndex.GridColumnLayoutID, true); } set { SetValue((int)GridColumnLayoutFieldIndex.GridColumnLayoutID, value); }
		}

		/// <summary>The DefinitionSet property of the entity GridColumnLayout.</summary>
		public virtual int DefinitionSet
		{
			// With the default-if-null flag set, an unset DefinitionSet reads as 0 instead of
			// failing the cast to int.
			get { return (int)GetValue((int)GridColumnLayoutFieldIndex.DefinitionSet, true); } set { SetValue((int)GridColumnLayoutFieldIndex.DefinitionSet, value); }
		}

		/// <summary>The DefaultSortColumnGuid property of the entity GridColumnLayout.</summary>
		public virtual Guid DefaultSortColumnGuid
		{
			// Guid is a value type, so the same flag makes an empty slot read as Guid.Empty.
			get { return (Guid)GetValue((int)GridColumnLayoutFieldIndex.DefaultSortColumnGuid, true); } set { SetValue((int)GridColumnLayoutFieldIndex.DefaultSortColumnGuid, value); }
		}

		/// <summary>The DefaultSortOrder property of the entity GridColumnLayout.</summary>
		public virtual int DefaultSortOrder
		{
			get { return (int)GetValue((int)GridColumnLayoutFieldIndex.DefaultSortOrder, true); } set { SetValue((int)GridColumnLayoutFieldIndex.DefaultSortOrder, value); }
		}

		/// <summary>The LastSortColumnGuid property of the entity GridColumnLayout.</summary>
		public virtual Guid LastSortColumnGuid
		{
			get { return (Guid)GetValue((int)GridColumnLayoutFieldIndex.LastSortColumnGuid, true); } set { SetValue((int)GridColumnLayoutFieldIndex.LastSortColumnGuid, value); }
		}

		/// <summary>The LastSortOrder property of the entity GridColumnLayout.</summary>
		public virtual int LastSortOrder
		{
			get { return (int)GetValue((int)GridColumnLayoutFieldIndex.LastSortOrder, true); } set { SetValue((int)GridColumnLayoutFieldIndex.LastSortOrder, value); }
		}

		/// <summary>The DetailViewSettings property of the entity GridColumnLayout.</summary>
		public virtual string DetailViewSettings
		{
			// A plain string slot; setting it marks only this field as changed in the collection.
			get { return (string)GetValue((int)GridColumnLayoutFieldIndex.DetailViewSettings, true); } set { SetValue((int)GridColumnLayoutFieldIndex.DetailViewSettings, value); }
		}

	}
}
