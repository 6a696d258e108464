/*
 * Defines the OrderMotionOrderSearch entity, which links an order to OrderMotion shipment and
 * original order numbers, a work queue, a search type and a store. It also exposes the related
 * OrderMotionOrderEntity. Construction goes through InitClassEmpty, and the long constructor fills
 * WorkQueueID rather than OrderMotionOrderSearchID. AsReadOnly converts the entity into an
 * immutable view through an object map shared across the graph. The interface member returns the
 * navigation object typed as its interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderMotionOrderSearch'.</summary>
	[Serializable]
	public partial class OrderMotionOrderSearchEntity : CommonEntityBase, EntityInterfaces.IOrderMotionOrderSearchEntity
	{
		public OrderMotionOrderSearchEntity() : base("OrderMotionOrderSearchEntity") { InitClassEmpty(null, null); }
		public OrderMotionOrderSearchEntity(IEntityFields2 fields) : base("OrderMotionOrderSearchEntity") { InitClassEmpty(null, fields); }
		public OrderMotionOrderSearchEntity(IValidator validator) : base("OrderMotionOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// The single long argument becomes WorkQueueID, not OrderMotionOrderSearchID or OrderID.
		/// For example, new OrderMotionOrderSearchEntity(7) sets WorkQueueID to 7.
		/// </summary>
		public OrderMotionOrderSearchEntity(long workQueueID) : this(workQueueID, null) { }
		/// <summary>
		/// WorkQueueID is written after InitClassEmpty, once the field set exists.
		/// </summary>
		public OrderMotionOrderSearchEntity(long workQueueID, IValidator validator) : base("OrderMotionOrderSearchEntity") { InitClassEmpty(validator, null); this.WorkQueueID = workQueueID; }

		/// <summary>Deserialization constructor.</summary>
		protected OrderMotionOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The same fixed sequence as the other entities: initializing hook, fields, validator,
		/// injection, then the completion hooks.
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
		public static RelationClasses.OrderMotionOrderSearchRelations Relations
		{
			get { return new RelationClasses.OrderMotionOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderMotionOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderMotionOrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None marks this entity as standing outside any inheritance hierarchy, which matches
			// LLBLGenProIsSubType returning false.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.OrderMotionOrderSearchEntity; }
		}

		/// <summary>The OrderMotionOrderSearchID property of the entity OrderMotionOrderSearch.</summary>
		public virtual long OrderMotionOrderSearchID
		{
			get { return (long)GetValue((int)OrderMotionOrderSearchFieldIndex.OrderMotionOrderSearchID, true); } set { SetValue((int)OrderMotionOrderSearchFieldIndex.OrderMotionOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity OrderMotionOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)OrderMotionOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)OrderMotionOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The OrderMotionShipmentID property of the entity OrderMotionOrderSearch.</summary>
		public virtual int OrderMotionShipmentID
		{
			// OrderMotionShipmentID is an int, unlike the long IDs around it, so the stored value
			// must unbox as an int.
			get { return (int)GetValue((int)OrderMotionOrderSearchFieldIndex.OrderMotionShipmentID, true); } set { SetValue((int)OrderMotionOrderSearchFieldIndex.OrderMotionShipmentID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity OrderMotionOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)OrderMotionOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)OrderMotionOrderSearchFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The WorkQueueID property of the entity OrderMotionOrderSearch.</summary>
		public virtual long WorkQueueID
		{
			get { return (long)GetValue((int)OrderMotionOrderSearchFieldIndex.WorkQueueID, true); } set { SetValue((int)OrderMotionOrderSearchFieldIndex.WorkQueueID, value); }
		}

		/// <summary>The SearchType property of the entity OrderMotionOrderSearch.</summary>
		public virtual int SearchType
		{
			get { return (int)GetValue((int)OrderMotionOrderSearchFieldIndex.SearchType, true); } set { SetValue((int)OrderMotionOrderSearchFieldIndex.SearchType, value); }
		}

		/// <summary>The StoreID property of the entity OrderMotionOrderSearch.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)OrderMotionOrderSearchFieldIndex.StoreID, true); } set { SetValue((int)OrderMotionOrderSearchFieldIndex.StoreID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderMotionOrderSearchEntity AsReadOnly()
		{
			// A fresh map per call, so each top-level call produces its own read-only graph.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderMotionOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// The map holds every entity already reached in this conversion. A hit returns that
			// entry, which is still null if the entity is mid-conversion.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderMotionOrderSearchEntity)objectMap[this];
			}
			// Registering before construction lets the read-only constructor, which gets the same
			// map, meet this entity again through relations without looping.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderMotionOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'OrderMotionOrderEntity'.</summary>
		public virtual OrderMotionOrderEntity OrderMotionOrder { get; set; }
		/// <summary>
		/// Explicit interface member that returns the same object typed as the interface, or null
		/// when no order is attached. It offers no setter.
		/// </summary>
		EntityInterfaces.IOrderMotionOrderEntity EntityInterfaces.IOrderMotionOrderSearchEntity.OrderMotionOrder => OrderMotionOrder;
	}
}
