/*
 * Represents one order-search row as an LLBLGen Pro adapter entity, pairing an order ID and an
 * original order ID with a package ID string. Constructors run InitClassEmpty to create the field
 * set before any property write. The typed properties then read and write that set by field index.
 * The overrides report the factory, relations and type identity, AsReadOnly produces a read-only
 * copy through a visited-entity map, and RakutenOrder holds the related order object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RakutenOrderSearch'.</summary>
	[Serializable]
	public partial class RakutenOrderSearchEntity : CommonEntityBase, EntityInterfaces.IRakutenOrderSearchEntity
	{
		public RakutenOrderSearchEntity() : base("RakutenOrderSearchEntity") { InitClassEmpty(null, null); }
		public RakutenOrderSearchEntity(IEntityFields2 fields) : base("RakutenOrderSearchEntity") { InitClassEmpty(null, fields); }
		public RakutenOrderSearchEntity(IValidator validator) : base("RakutenOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// For example, new RakutenOrderSearchEntity(3) chains with a null validator, builds the
		/// fields, and only then sets RakutenOrderSearchID to 3. The order matters, because the
		/// setter needs Fields to exist.
		/// </summary>
		public RakutenOrderSearchEntity(long rakutenOrderSearchID) : this(rakutenOrderSearchID, null) { }
		public RakutenOrderSearchEntity(long rakutenOrderSearchID, IValidator validator) : base("RakutenOrderSearchEntity") { InitClassEmpty(validator, null); this.RakutenOrderSearchID = rakutenOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected RakutenOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Falls back to CreateFields only when no field set was passed in.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Injection runs after Fields and Validator are assigned, and before the completion
			// hooks.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.RakutenOrderSearchRelations Relations
		{
			get { return new RelationClasses.RakutenOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.RakutenOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory instance comes from EntityFactoryCache2, looked up by the factory type.
			return EntityFactoryCache2.GetEntityFactory(typeof(RakutenOrderSearchEntityFactory));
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
			get { return (int)EntityType.RakutenOrderSearchEntity; }
		}

		/// <summary>The RakutenOrderSearchID property of the entity RakutenOrderSearch.</summary>
		public virtual long RakutenOrderSearchID
		{
			get { return (long)GetValue((int)RakutenOrderSearchFieldIndex.RakutenOrderSearchID, true); } set { SetValue((int)RakutenOrderSearchFieldIndex.RakutenOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity RakutenOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)RakutenOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)RakutenOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity RakutenOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			// OrderID and OriginalOrderID are separate slots; setting one leaves the other
			// unchanged.
			get { return (long)GetValue((int)RakutenOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)RakutenOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The RakutenPackageID property of the entity RakutenOrderSearch.</summary>
		public virtual string RakutenPackageID
		{
			// A string slot may return null without error, unlike the long properties, whose
			// unboxing casts throw on null.
			get { return (string)GetValue((int)RakutenOrderSearchFieldIndex.RakutenPackageID, true); } set { SetValue((int)RakutenOrderSearchFieldIndex.RakutenPackageID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IRakutenOrderSearchEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IRakutenOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A key already present means this entity was reached earlier in the same walk, so the
			// recorded value is reused.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IRakutenOrderSearchEntity)objectMap[this];
			}
			// The entry is recorded before construction, so any route back to this entity during
			// the copy stops at the check above.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyRakutenOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'RakutenOrderEntity'.</summary>
		public virtual RakutenOrderEntity RakutenOrder { get; set; }
		/// <summary>
		/// Returns the same RakutenOrder reference typed as the interface; it stays null until
		/// assigned.
		/// </summary>
		EntityInterfaces.IRakutenOrderEntity EntityInterfaces.IRakutenOrderSearchEntity.RakutenOrder => RakutenOrder;
	}
}
