using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>The order's notes and payment details, and its Bill/Ship address fields as persons, that the store
	/// downloads use.</summary>
	public partial class OrderEntity
	{
		/// <summary>The related entities of type 'NoteEntity' (notes whose EntityID is this order).</summary>
		public virtual HelperClasses.EntityCollection<NoteEntity> Notes { get; } = new HelperClasses.EntityCollection<NoteEntity>();

		/// <summary>The related entities of type 'OrderPaymentDetailEntity'.</summary>
		public virtual HelperClasses.EntityCollection<OrderPaymentDetailEntity> OrderPaymentDetails { get; } = new HelperClasses.EntityCollection<OrderPaymentDetailEntity>();

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'NoteEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathNotes { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<NoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(NoteEntityFactory))), OrderEntity.Relations.NoteEntityUsingEntityID, (int)RenvaTia.Data.Model.EntityType.OrderEntity, (int)RenvaTia.Data.Model.EntityType.NoteEntity, 0, null, null, null, null, "Notes", RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderPaymentDetailEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderPaymentDetails { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<OrderPaymentDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPaymentDetailEntityFactory))), OrderEntity.Relations.OrderPaymentDetailEntityUsingOrderID, (int)RenvaTia.Data.Model.EntityType.OrderEntity, (int)RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, 0, null, null, null, null, "OrderPaymentDetails", RelationType.OneToMany); } }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'OrderItem' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderItemFields.OrderID, null, ComparisonOperator.Equal, this.OrderID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Note' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoNotes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NoteFields.EntityID, null, ComparisonOperator.Equal, this.OrderID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'OrderPaymentDetail' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderPaymentDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderPaymentDetailFields.OrderID, null, ComparisonOperator.Equal, this.OrderID));
			return bucket;
		}

		/// <summary>The Bill address fields of this entity.</summary>
		public Selteza.Shared.Business.AddressEntity BillPerson => new Selteza.Shared.Business.AddressEntity(this, "Bill");

		/// <summary>The Ship address fields of this entity.</summary>
		public Selteza.Shared.Business.AddressEntity ShipPerson => new Selteza.Shared.Business.AddressEntity(this, "Ship");
	}

	/// <summary>The customer's Bill/Ship address fields as persons.</summary>
	public partial class CustomerEntity
	{
		/// <summary>The Bill address fields of this entity.</summary>
		public Selteza.Shared.Business.AddressEntity BillPerson => new Selteza.Shared.Business.AddressEntity(this, "Bill");

		/// <summary>The Ship address fields of this entity.</summary>
		public Selteza.Shared.Business.AddressEntity ShipPerson => new Selteza.Shared.Business.AddressEntity(this, "Ship");
	}

	/// <summary>The order an item belongs to, and the item's attributes as a prefetch path.</summary>
	public partial class OrderItemEntity
	{
		/// <summary>A new item of the given order, in the order's items.</summary>
		public OrderItemEntity(OrderEntity order) : this()
		{
			Order = order;
		}

		/// <summary>The related entity of type 'OrderEntity'; setting it puts the item in the order's items.</summary>
		public virtual OrderEntity Order
		{
			get { return _order; }
			set
			{
				_order = value;
				if (value != null && !value.OrderItems.Contains(this)) value.OrderItems.Add(this);
			}
		}
		OrderEntity _order;

		/// <summary>The related entities of type 'OrderItemAttributeEntity'.</summary>
		public virtual HelperClasses.EntityCollection<OrderItemAttributeEntity> OrderItemAttributes { get; } = new HelperClasses.EntityCollection<OrderItemAttributeEntity>();

		/// <summary>The collections of related entities, saved after the item when it is saved recursively.</summary>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new System.Collections.Generic.List<IEntityCollection2>() { this.OrderItemAttributes };
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderItemAttributeEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderItemAttributes { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<OrderItemAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderItemAttributeEntityFactory))), OrderItemEntity.Relations.OrderItemAttributeEntityUsingOrderItemID, (int)RenvaTia.Data.Model.EntityType.OrderItemEntity, (int)RenvaTia.Data.Model.EntityType.OrderItemAttributeEntity, 0, null, null, null, null, "OrderItemAttributes", RelationType.OneToMany); } }
	}

	/// <summary>The order a charge belongs to.</summary>
	public partial class OrderChargeEntity
	{
		/// <summary>The related entity of type 'OrderEntity'; setting it puts the charge in the order's charges.</summary>
		public virtual OrderEntity Order
		{
			get { return _order; }
			set
			{
				_order = value;
				if (value != null && !value.OrderCharges.Contains(this)) value.OrderCharges.Add(this);
			}
		}
		OrderEntity _order;
	}

	/// <summary>The order a note belongs to.</summary>
	public partial class NoteEntity
	{
		/// <summary>The related entity of type 'OrderEntity'; setting it copies its key into EntityID and puts the note in the order's notes.</summary>
		public virtual OrderEntity Order
		{
			get { return _order; }
			set
			{
				_order = value;
				PerformSetupSyncRelatedEntity(value, null, "Order", Relations.OrderEntityUsingEntityID, true, null);
				if (value != null && !value.Notes.Contains(this)) value.Notes.Add(this);
			}
		}
		OrderEntity _order;
	}
}
