/*
 * Maps a standalone search row that ties a MagentoOrderID and an OriginalOrderID to an OrderID,
 * under its own MagentoOrderSearchID key. Construction runs InitClassEmpty, which fires the hooks
 * and builds the field collection, and the key overloads set MagentoOrderSearchID only afterwards.
 * The entity stands outside any inheritance hierarchy. Its overrides give the framework its
 * relations, factory and type code, and each property reads or writes one indexed slot.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MagentoOrderSearch'.</summary>
	[Serializable]
	public partial class MagentoOrderSearchEntity : CommonEntityBase
	{
		public MagentoOrderSearchEntity() : base("MagentoOrderSearchEntity") { InitClassEmpty(null, null); }
		public MagentoOrderSearchEntity(IEntityFields2 fields) : base("MagentoOrderSearchEntity") { InitClassEmpty(null, fields); }
		public MagentoOrderSearchEntity(IValidator validator) : base("MagentoOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator so key-only construction reuses the full key overload.
		/// </summary>
		public MagentoOrderSearchEntity(long magentoOrderSearchID) : this(magentoOrderSearchID, null) { }
		/// <summary>
		/// Assigning the key before InitClassEmpty would have no field collection to write into, so
		/// the assignment comes last.
		/// </summary>
		public MagentoOrderSearchEntity(long magentoOrderSearchID, IValidator validator) : base("MagentoOrderSearchEntity") { InitClassEmpty(validator, null); this.MagentoOrderSearchID = magentoOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected MagentoOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Fixed order: OnInitializing, field creation, validator, dependency injection, then the
		/// two completion hooks. Any hook code that reads fields must run after the field
		/// collection exists.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Uses caller-supplied fields unchanged, or creates fresh ones when none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.MagentoOrderSearchRelations Relations
		{
			get { return new RelationClasses.MagentoOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MagentoOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The cached factory is shared by all instances of this entity type.
			return EntityFactoryCache2.GetEntityFactory(typeof(MagentoOrderSearchEntityFactory));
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
			get { return (int)EntityType.MagentoOrderSearchEntity; }
		}

		/// <summary>The MagentoOrderSearchID property of the entity MagentoOrderSearch.</summary>
		public virtual long MagentoOrderSearchID
		{
			// The cast to long relies on the default-if-null flag, so an unset key reads as 0.
			get { return (long)GetValue((int)MagentoOrderSearchFieldIndex.MagentoOrderSearchID, true); } set { SetValue((int)MagentoOrderSearchFieldIndex.MagentoOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity MagentoOrderSearch.</summary>
		public virtual long OrderID
		{
			// OrderID, MagentoOrderID and OriginalOrderID are independent long slots; setting one
			// does not change the others.
			get { return (long)GetValue((int)MagentoOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)MagentoOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The MagentoOrderID property of the entity MagentoOrderSearch.</summary>
		public virtual long MagentoOrderID
		{
			get { return (long)GetValue((int)MagentoOrderSearchFieldIndex.MagentoOrderID, true); } set { SetValue((int)MagentoOrderSearchFieldIndex.MagentoOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity MagentoOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)MagentoOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)MagentoOrderSearchFieldIndex.OriginalOrderID, value); }
		}

	}
}
