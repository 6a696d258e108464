/*
 * Represents one order-search row as an LLBLGen Pro adapter entity that links an order ID and an
 * original order ID with a PoNumber string. All constructors except the deserialization one create
 * the field set in InitClassEmpty before any property write. The overrides give the framework its
 * factory, relations and type identity, and AsReadOnly copies the entity through a map of entities
 * already visited. SearsOrder holds the related order object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SearsOrderSearch'.</summary>
	[Serializable]
	public partial class SearsOrderSearchEntity : CommonEntityBase, EntityInterfaces.ISearsOrderSearchEntity
	{
		public SearsOrderSearchEntity() : base("SearsOrderSearchEntity") { InitClassEmpty(null, null); }
		public SearsOrderSearchEntity(IEntityFields2 fields) : base("SearsOrderSearchEntity") { InitClassEmpty(null, fields); }
		public SearsOrderSearchEntity(IValidator validator) : base("SearsOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// For example, new SearsOrderSearchEntity(5) chains with a null validator, initializes the
		/// fields, and only then writes 5 through the SearsOrderSearchID setter.
		/// </summary>
		public SearsOrderSearchEntity(long searsOrderSearchID) : this(searsOrderSearchID, null) { }
		public SearsOrderSearchEntity(long searsOrderSearchID, IValidator validator) : base("SearsOrderSearchEntity") { InitClassEmpty(validator, null); this.SearsOrderSearchID = searsOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected SearsOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is kept as given; only a null argument leads to CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs only once Fields and Validator are in place, ahead of the completion hooks.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.SearsOrderSearchRelations Relations
		{
			get { return new RelationClasses.SearsOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object for each call instead of reusing one.
			return new RelationClasses.SearsOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SearsOrderSearchEntityFactory));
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
			get { return (int)EntityType.SearsOrderSearchEntity; }
		}

		/// <summary>The SearsOrderSearchID property of the entity SearsOrderSearch.</summary>
		public virtual long SearsOrderSearchID
		{
			get { return (long)GetValue((int)SearsOrderSearchFieldIndex.SearsOrderSearchID, true); } set { SetValue((int)SearsOrderSearchFieldIndex.SearsOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity SearsOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)SearsOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)SearsOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The PoNumber property of the entity SearsOrderSearch.</summary>
		public virtual string PoNumber
		{
			// A null PoNumber slot comes back as null, while the long properties throw at their
			// unboxing casts.
			get { return (string)GetValue((int)SearsOrderSearchFieldIndex.PoNumber, true); } set { SetValue((int)SearsOrderSearchFieldIndex.PoNumber, value); }
		}

		/// <summary>The OriginalOrderID property of the entity SearsOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)SearsOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)SearsOrderSearchFieldIndex.OriginalOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISearsOrderSearchEntity AsReadOnly()
		{
			// The new map confines reuse of read-only copies to this one call.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISearsOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// When this entity is already a key, the walk has visited it, and the stored value is
			// returned.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISearsOrderSearchEntity)objectMap[this];
			}
			// The placeholder is recorded before the copy is constructed, so a route back to this
			// entity stops at the check above.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySearsOrderSearchEntity(this, objectMap);
		}
	
		/// <summary>The related entity of type 'SearsOrderEntity'.</summary>
		public virtual SearsOrderEntity SearsOrder { get; set; }
		/// <summary>
		/// Returns the same SearsOrder reference typed as the interface; the auto-property is null
		/// until assigned.
		/// </summary>
		EntityInterfaces.ISearsOrderEntity EntityInterfaces.ISearsOrderSearchEntity.SearsOrder => SearsOrder;
}
}
