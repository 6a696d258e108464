/*
 * Models an order as a subtype of OrderEntity, with its own key and three extra columns read and
 * written by field index through GetValue and SetValue. The overrides hand LLBLGen its relations,
 * factory and place in the inheritance hierarchy. A collection holds related
 * OrderMotionOrderSearch entities, and the AsReadOnlyOrderMotionOrder pair builds read-only
 * copies, sharing one object map across a whole graph of entities.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderMotionOrder'.</summary>
	[Serializable]
	public partial class OrderMotionOrderEntity : OrderEntity, EntityInterfaces.IOrderMotionOrderEntity
	{
		/// <summary>
		/// Each constructor runs the matching OrderEntity constructor first, then SetName replaces
		/// the entity name with this subtype's name.
		/// </summary>
		public OrderMotionOrderEntity() : base() { SetName("OrderMotionOrderEntity"); }
		public OrderMotionOrderEntity(IEntityFields2 fields) : base(fields) { SetName("OrderMotionOrderEntity"); }
		public OrderMotionOrderEntity(IValidator validator) : base(validator) { SetName("OrderMotionOrderEntity"); }
		public OrderMotionOrderEntity(long orderID) : base(orderID) { SetName("OrderMotionOrderEntity"); }
		public OrderMotionOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("OrderMotionOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected OrderMotionOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.OrderMotionOrderRelations Relations
		{
			// A new relations object is built on every read, and the `new` keyword hides the base
			// Relations.
			get { return new RelationClasses.OrderMotionOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderMotionOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache keyed by the factory type, so instances of this type
			// share one factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderMotionOrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// TargetPerEntity means this subtype's fields sit in their own table, tied to the
			// supertype's table by key.
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// This value tells LLBLGen which concrete entity type it is handling.
			get { return (int)EntityType.OrderMotionOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			// Overridden so OrderID goes through this entity's own field index rather than the
			// supertype's.
			get { return (long)GetValue((int)OrderMotionOrderFieldIndex.OrderID, true); } set { SetValue((int)OrderMotionOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The OrderMotionShipmentID property of the entity OrderMotionOrder.</summary>
		public virtual int OrderMotionShipmentID
		{
			get { return (int)GetValue((int)OrderMotionOrderFieldIndex.OrderMotionShipmentID, true); } set { SetValue((int)OrderMotionOrderFieldIndex.OrderMotionShipmentID, value); }
		}

		/// <summary>The OrderMotionPromotion property of the entity OrderMotionOrder.</summary>
		public virtual string OrderMotionPromotion
		{
			get { return (string)GetValue((int)OrderMotionOrderFieldIndex.OrderMotionPromotion, true); } set { SetValue((int)OrderMotionOrderFieldIndex.OrderMotionPromotion, value); }
		}

		/// <summary>The OrderMotionInvoiceNumber property of the entity OrderMotionOrder.</summary>
		public virtual string OrderMotionInvoiceNumber
		{
			get { return (string)GetValue((int)OrderMotionOrderFieldIndex.OrderMotionInvoiceNumber, true); } set { SetValue((int)OrderMotionOrderFieldIndex.OrderMotionInvoiceNumber, value); }
		}


		/// <summary>The related entities of type 'OrderMotionOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<OrderMotionOrderSearchEntity> OrderMotionOrderSearch { get; } = new HelperClasses.EntityCollection<OrderMotionOrderSearchEntity>();
		/// <summary>
		/// Interface callers see the collection only as an IEnumerable, so they cannot add to it.
		/// </summary>
		IEnumerable<EntityInterfaces.IOrderMotionOrderSearchEntity> EntityInterfaces.IOrderMotionOrderEntity.OrderMotionOrderSearch => OrderMotionOrderSearch;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderMotionOrderEntity AsReadOnlyOrderMotionOrder()
		{
			return AsReadOnlyOrderMotionOrder(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderMotionOrderEntity AsReadOnlyOrderMotionOrder(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				// An entity already in the map returns the map's entry instead of a second copy.
				return (EntityInterfaces.IOrderMotionOrderEntity)objectMap[this];
			}
			// The null placeholder goes in before the copy is built, so a cycle that leads back
			// here stops at ContainsKey instead of recursing. The ContainsKey check also keeps Add
			// from throwing on a duplicate key.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderMotionOrderEntity(this, objectMap);
		}

	}
}
