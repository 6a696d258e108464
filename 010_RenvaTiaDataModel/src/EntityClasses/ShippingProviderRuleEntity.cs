/*
 * Maps the ShippingProviderRule entity onto LLBLGen Pro. Each public constructor goes through
 * InitClassEmpty to get its field set, validator and initialization hooks. Each property then
 * reads or writes one slot of Fields by its ShippingProviderRuleFieldIndex position. RowVersion
 * can only be read, and Settings holds raw bytes. AsReadOnly wraps the entity in a
 * ReadOnlyShippingProviderRuleEntity, using a shared object map so that repeated visits return the
 * stored entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShippingProviderRule'.</summary>
	[Serializable]
	public partial class ShippingProviderRuleEntity : CommonEntityBase, EntityInterfaces.IShippingProviderRuleEntity
	{
		public ShippingProviderRuleEntity() : base("ShippingProviderRuleEntity") { InitClassEmpty(null, null); }
		public ShippingProviderRuleEntity(IEntityFields2 fields) : base("ShippingProviderRuleEntity") { InitClassEmpty(null, fields); }
		public ShippingProviderRuleEntity(IValidator validator) : base("ShippingProviderRuleEntity") { InitClassEmpty(validator, null); }
		public ShippingProviderRuleEntity(long providerRuleID) : this(providerRuleID, null) { }
		/// <summary>
		/// The key constructor fills ProviderRuleID, not ShippingProviderRuleID, and does so only
		/// after InitClassEmpty has installed the fields that SetValue writes into.
		/// </summary>
		public ShippingProviderRuleEntity(long providerRuleID, IValidator validator) : base("ShippingProviderRuleEntity") { InitClassEmpty(validator, null); this.ProviderRuleID = providerRuleID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShippingProviderRuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// All public constructors funnel through here; the SerializationInfo constructor does not
		/// call it.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing null for fields yields a fresh set from CreateFields; any other value
			// becomes this entity's field set directly.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs only after Fields and Validator are both assigned.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// Completes the hook sequence OnInitializing, OnInitClassMembersComplete,
			// OnInitialized.
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ShippingProviderRuleRelations Relations
		{
			// Each access allocates a new ShippingProviderRuleRelations.
			get { return new RelationClasses.ShippingProviderRuleRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ShippingProviderRuleRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2, keyed by the factory type.
			return EntityFactoryCache2.GetEntityFactory(typeof(ShippingProviderRuleEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Together with the subtype flag below, this states that the entity has no supertype
			// or subtypes.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// Identifies this entity to the framework by its EntityType value cast to int.
			get { return (int)EntityType.ShippingProviderRuleEntity; }
		}

		/// <summary>The ShippingProviderRuleID property of the entity ShippingProviderRule.</summary>
		public virtual long ShippingProviderRuleID
		{
			get { return (long)GetValue((int)ShippingProviderRuleFieldIndex.ShippingProviderRuleID, true); } set { SetValue((int)ShippingProviderRuleFieldIndex.ShippingProviderRuleID, value); }
		}

		/// <summary>The RowVersion property of the entity ShippingProviderRule.</summary>
		public virtual byte[] RowVersion
		{
			// Getter only, so RowVersion cannot be assigned through this class.
			get { return (byte[])GetValue((int)ShippingProviderRuleFieldIndex.RowVersion, true); }
		}

		/// <summary>The FilterNodeID property of the entity ShippingProviderRule.</summary>
		public virtual long FilterNodeID
		{
			get { return (long)GetValue((int)ShippingProviderRuleFieldIndex.FilterNodeID, true); } set { SetValue((int)ShippingProviderRuleFieldIndex.FilterNodeID, value); }
		}

		/// <summary>The ShipmentType property of the entity ShippingProviderRule.</summary>
		public virtual int ShipmentType
		{
			get { return (int)GetValue((int)ShippingProviderRuleFieldIndex.ShipmentType, true); } set { SetValue((int)ShippingProviderRuleFieldIndex.ShipmentType, value); }
		}

		/// <summary>The ProviderRuleID property of the entity ShippingProviderRule.</summary>
		public virtual long ProviderRuleID
		{
			get { return (long)GetValue((int)ShippingProviderRuleFieldIndex.ProviderRuleID, true); } set { SetValue((int)ShippingProviderRuleFieldIndex.ProviderRuleID, value); }
		}

		/// <summary>The Settings property of the entity ShippingProviderRule.</summary>
		public virtual byte[] Settings
		{
			// Stores and returns the byte array through the field slot.
			get { return (byte[])GetValue((int)ShippingProviderRuleFieldIndex.Settings, true); } set { SetValue((int)ShippingProviderRuleFieldIndex.Settings, value); }
		}

		/// <summary>The ProviderType property of the entity ShippingProviderRule.</summary>
		public virtual long ProviderType
		{
			// ProviderType is a long, while ShippingProviderType below is an int.
			get { return (long)GetValue((int)ShippingProviderRuleFieldIndex.ProviderType, true); } set { SetValue((int)ShippingProviderRuleFieldIndex.ProviderType, value); }
		}

		/// <summary>The ShippingProviderType property of the entity ShippingProviderRule.</summary>
		public virtual int ShippingProviderType
		{
			get { return (int)GetValue((int)ShippingProviderRuleFieldIndex.ShippingProviderType, true); } set { SetValue((int)ShippingProviderRuleFieldIndex.ShippingProviderType, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShippingProviderRuleEntity AsReadOnly()
		{
			// A new empty map means every top-level call builds its own wrappers.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShippingProviderRuleEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// If this entity is already in the map, its stored entry is returned.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShippingProviderRuleEntity)objectMap[this];
			}
			// Registering with null first stops a re-entrant call for this entity from starting
			// another copy; until the entry is replaced, such a call gets null.
			objectMap.Add(this, null);
			// The same map goes to the wrapper's constructor, so the whole copy shares one map.
			return new ReadOnlyEntityClasses.ReadOnlyShippingProviderRuleEntity(this, objectMap);
		}
	}
}
