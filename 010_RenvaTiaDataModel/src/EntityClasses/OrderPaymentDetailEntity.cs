using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderPaymentDetail'.</summary>
	[Serializable]
	public partial class OrderPaymentDetailEntity : CommonEntityBase, EntityInterfaces.IOrderPaymentDetailEntity
	{
		public OrderPaymentDetailEntity() : base("OrderPaymentDetailEntity") { InitClassEmpty(null, null); }
		public OrderPaymentDetailEntity(IEntityFields2 fields) : base("OrderPaymentDetailEntity") { InitClassEmpty(null, fields); }
		public OrderPaymentDetailEntity(IValidator validator) : base("OrderPaymentDetailEntity") { InitClassEmpty(validator, null); }
		public OrderPaymentDetailEntity(long orderPaymentDetailID) : this(orderPaymentDetailID, null) { }
		public OrderPaymentDetailEntity(long orderPaymentDetailID, IValidator validator) : base("OrderPaymentDetailEntity") { InitClassEmpty(validator, null); this.OrderPaymentDetailID = orderPaymentDetailID; }

		/// <summary>Deserialization constructor.</summary>
		protected OrderPaymentDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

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
		public static RelationClasses.OrderPaymentDetailRelations Relations
		{
			get { return new RelationClasses.OrderPaymentDetailRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderPaymentDetailRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderPaymentDetailEntityFactory));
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
			get { return (int)EntityType.OrderPaymentDetailEntity; }
		}

		/// <summary>The OrderPaymentDetailID property of the entity OrderPaymentDetail.</summary>
		public virtual long OrderPaymentDetailID
		{
			get { return (long)GetValue((int)OrderPaymentDetailFieldIndex.OrderPaymentDetailID, true); } set { SetValue((int)OrderPaymentDetailFieldIndex.OrderPaymentDetailID, value); }
		}

		/// <summary>The RowVersion property of the entity OrderPaymentDetail.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OrderPaymentDetailFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity OrderPaymentDetail.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)OrderPaymentDetailFieldIndex.OrderID, true); } set { SetValue((int)OrderPaymentDetailFieldIndex.OrderID, value); }
		}

		/// <summary>The Label property of the entity OrderPaymentDetail.</summary>
		public virtual string Label
		{
			get { return (string)GetValue((int)OrderPaymentDetailFieldIndex.Label, true); } set { SetValue((int)OrderPaymentDetailFieldIndex.Label, value); }
		}

		/// <summary>The Value property of the entity OrderPaymentDetail.</summary>
		public virtual string Value
		{
			get { return (string)GetValue((int)OrderPaymentDetailFieldIndex.Value, true); } set { SetValue((int)OrderPaymentDetailFieldIndex.Value, value); }
		}

		/// <summary>The Name property of the entity OrderPaymentDetail.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)OrderPaymentDetailFieldIndex.Name, true); } set { SetValue((int)OrderPaymentDetailFieldIndex.Name, value); }
		}

		/// <summary>The Description property of the entity OrderPaymentDetail.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)OrderPaymentDetailFieldIndex.Description, true); } set { SetValue((int)OrderPaymentDetailFieldIndex.Description, value); }
		}

		/// <summary>The related entity of type 'OrderEntity'; setting it copies its key into OrderID on save and puts the
		/// detail in the order's payment details.</summary>
		public virtual OrderEntity Order
		{
			get { return _order; }
			set
			{
				_order = value;
				PerformSetupSyncRelatedEntity(value, null, "Order", Relations.OrderEntityUsingOrderID, true, null);
				if (value != null && !value.OrderPaymentDetails.Contains(this)) value.OrderPaymentDetails.Add(this);
			}
		}
		OrderEntity _order;
		EntityInterfaces.IOrderEntity EntityInterfaces.IOrderPaymentDetailEntity.Order => Order;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderPaymentDetailEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderPaymentDetailEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderPaymentDetailEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderPaymentDetailEntity(this, objectMap);
		}
	}
}
