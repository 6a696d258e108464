/*
 * Defines the ChannelAdvisorOrderSearch entity, a field-backed LLBLGen Pro object that holds
 * lookup values for one order: its own ID, the order ID, the original order ID, a custom
 * identifier and customer and legacy IDs. Constructors all go through InitClassEmpty, so Fields
 * exists before any property is set. AsReadOnly wraps the entity in a
 * ReadOnlyChannelAdvisorOrderSearchEntity, sharing an object map that records entities already
 * being copied. The related ChannelAdvisorOrder is a plain auto-property, and it is exposed
 * through the interface as its read-only interface type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChannelAdvisorOrderSearch'.</summary>
	[Serializable]
	public partial class ChannelAdvisorOrderSearchEntity : CommonEntityBase, EntityInterfaces.IChannelAdvisorOrderSearchEntity
	{
		/// <summary>
		/// These forward an optional field set or validator to InitClassEmpty, passing null for
		/// whatever is absent.
		/// </summary>
		public ChannelAdvisorOrderSearchEntity() : base("ChannelAdvisorOrderSearchEntity") { InitClassEmpty(null, null); }
		public ChannelAdvisorOrderSearchEntity(IEntityFields2 fields) : base("ChannelAdvisorOrderSearchEntity") { InitClassEmpty(null, fields); }
		public ChannelAdvisorOrderSearchEntity(IValidator validator) : base("ChannelAdvisorOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// The long given here becomes OrderID, not ChannelAdvisorOrderSearchID, because it is
		/// forwarded to the two-argument form that sets OrderID.
		/// </summary>
		public ChannelAdvisorOrderSearchEntity(long orderID) : this(orderID, null) { }
		/// <summary>
		/// OrderID is assigned only after InitClassEmpty has created the Fields collection that
		/// SetValue writes into.
		/// </summary>
		public ChannelAdvisorOrderSearchEntity(long orderID, IValidator validator) : base("ChannelAdvisorOrderSearchEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected ChannelAdvisorOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing fires before fields exist, and OnInitialized fires after fields,
			// validator and dependency injection are all done.
			OnInitializing();
			// A supplied field set is adopted as is, and only a null one triggers CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ChannelAdvisorOrderSearchRelations Relations
		{
			// A new relations object is created on every read.
			get { return new RelationClasses.ChannelAdvisorOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ChannelAdvisorOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is fetched from the shared cache by type.
			return EntityFactoryCache2.GetEntityFactory(typeof(ChannelAdvisorOrderSearchEntityFactory));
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
			// This value must match the EntityType enumeration so the framework maps the number
			// back to this class.
			get { return (int)EntityType.ChannelAdvisorOrderSearchEntity; }
		}

		/// <summary>The ChannelAdvisorOrderSearchID property of the entity ChannelAdvisorOrderSearch.</summary>
		public virtual long ChannelAdvisorOrderSearchID
		{
			// This ID has its own field slot, separate from the OrderID that the single-value
			// constructor sets.
			get { return (long)GetValue((int)ChannelAdvisorOrderSearchFieldIndex.ChannelAdvisorOrderSearchID, true); } set { SetValue((int)ChannelAdvisorOrderSearchFieldIndex.ChannelAdvisorOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity ChannelAdvisorOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)ChannelAdvisorOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)ChannelAdvisorOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The CustomOrderIdentifier property of the entity ChannelAdvisorOrderSearch.</summary>
		public virtual string CustomOrderIdentifier
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderSearchFieldIndex.CustomOrderIdentifier, true); } set { SetValue((int)ChannelAdvisorOrderSearchFieldIndex.CustomOrderIdentifier, value); }
		}

		/// <summary>The OriginalOrderID property of the entity ChannelAdvisorOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)ChannelAdvisorOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)ChannelAdvisorOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The LegacyStoreID property of the entity ChannelAdvisorOrderSearch.</summary>
		public virtual long LegacyStoreID
		{
			get { return (long)GetValue((int)ChannelAdvisorOrderSearchFieldIndex.LegacyStoreID, true); } set { SetValue((int)ChannelAdvisorOrderSearchFieldIndex.LegacyStoreID, value); }
		}

		/// <summary>The CustomerID property of the entity ChannelAdvisorOrderSearch.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderSearchFieldIndex.CustomerID, true); } set { SetValue((int)ChannelAdvisorOrderSearchFieldIndex.CustomerID, value); }
		}

		/// <summary>The LegacyConsumerID property of the entity ChannelAdvisorOrderSearch.</summary>
		public virtual long LegacyConsumerID
		{
			get { return (long)GetValue((int)ChannelAdvisorOrderSearchFieldIndex.LegacyConsumerID, true); } set { SetValue((int)ChannelAdvisorOrderSearchFieldIndex.LegacyConsumerID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IChannelAdvisorOrderSearchEntity AsReadOnly()
		{
			// Starts a fresh, empty map, so a top-level call never reuses copies from an earlier
			// call.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IChannelAdvisorOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// If this entity is already in the map, the stored value is returned instead of
			// building a second copy. For an entity A whose copy reaches A again, the inner call
			// returns what A's map entry holds at that moment rather than recursing.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IChannelAdvisorOrderSearchEntity)objectMap[this];
			}
			// The entry is added with a null value before the copy is constructed. This is what
			// lets a recursive visit during construction find the key and stop, and it also means
			// a second Add for the same entity would throw, which the check above prevents.
			objectMap.Add(this, null);
			// The map is handed on so the read-only copy can reuse it for any related entities it
			// copies.
			return new ReadOnlyEntityClasses.ReadOnlyChannelAdvisorOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ChannelAdvisorOrderEntity'.</summary>
		public virtual ChannelAdvisorOrderEntity ChannelAdvisorOrder { get; set; }
		/// <summary>
		/// The explicit interface member returns the same ChannelAdvisorOrder object typed as its
		/// interface, so callers using the interface see the related order without gaining its
		/// setter.
		/// </summary>
		EntityInterfaces.IChannelAdvisorOrderEntity EntityInterfaces.IChannelAdvisorOrderSearchEntity.ChannelAdvisorOrder => ChannelAdvisorOrder;
	}
}
