using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderItemAttribute'.</summary>
	[Serializable]
	public partial class OrderItemAttributeEntity : CommonEntityBase, EntityInterfaces.IOrderItemAttributeEntity
	{
		public OrderItemAttributeEntity() : base("OrderItemAttributeEntity") { InitClassEmpty(null, null); }
		public OrderItemAttributeEntity(IEntityFields2 fields) : base("OrderItemAttributeEntity") { InitClassEmpty(null, fields); }
		public OrderItemAttributeEntity(IValidator validator) : base("OrderItemAttributeEntity") { InitClassEmpty(validator, null); }
		public OrderItemAttributeEntity(long orderItemAttributeID) : this(orderItemAttributeID, null) { }
		public OrderItemAttributeEntity(long orderItemAttributeID, IValidator validator) : base("OrderItemAttributeEntity") { InitClassEmpty(validator, null); this.OrderItemAttributeID = orderItemAttributeID; }

		/// <summary>Deserialization constructor.</summary>
		protected OrderItemAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OrderItemAttributeRelations Relations
		{
			get { return new RelationClasses.OrderItemAttributeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OrderItemAttributeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderItemAttributeEntityFactory));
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
			get { return (int)EntityType.OrderItemAttributeEntity; }
		}

		/// <summary>The OrderItemAttributeID property of the entity OrderItemAttribute.</summary>
		public virtual long OrderItemAttributeID
		{
			get { return (long)GetValue((int)OrderItemAttributeFieldIndex.OrderItemAttributeID, true); } set { SetValue((int)OrderItemAttributeFieldIndex.OrderItemAttributeID, value); }
		}

		/// <summary>The RowVersion property of the entity OrderItemAttribute.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OrderItemAttributeFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderItemID property of the entity OrderItemAttribute.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)OrderItemAttributeFieldIndex.OrderItemID, true); } set { SetValue((int)OrderItemAttributeFieldIndex.OrderItemID, value); }
		}

		/// <summary>The Name property of the entity OrderItemAttribute.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)OrderItemAttributeFieldIndex.Name, true); } set { SetValue((int)OrderItemAttributeFieldIndex.Name, value); }
		}

		/// <summary>The Description property of the entity OrderItemAttribute.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)OrderItemAttributeFieldIndex.Description, true); } set { SetValue((int)OrderItemAttributeFieldIndex.Description, value); }
		}

		/// <summary>The UnitPrice property of the entity OrderItemAttribute.</summary>
		public virtual decimal UnitPrice
		{
			get { return (decimal)GetValue((int)OrderItemAttributeFieldIndex.UnitPrice, true); } set { SetValue((int)OrderItemAttributeFieldIndex.UnitPrice, value); }
		}

		/// <summary>The IsManual property of the entity OrderItemAttribute.</summary>
		public virtual bool IsManual
		{
			get { return (bool)GetValue((int)OrderItemAttributeFieldIndex.IsManual, true); } set { SetValue((int)OrderItemAttributeFieldIndex.IsManual, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOrderItemAttributeEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOrderItemAttributeEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOrderItemAttributeEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOrderItemAttributeEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'OrderItemEntity'; setting it puts the attribute in the item's attributes.</summary>
		public virtual OrderItemEntity OrderItem
		{
			get { return _orderItem; }
			set
			{
				_orderItem = value;
				if (value != null && !value.OrderItemAttributes.Contains(this)) value.OrderItemAttributes.Add(this);
			}
		}
		OrderItemEntity _orderItem;
		EntityInterfaces.IOrderItemEntity EntityInterfaces.IOrderItemAttributeEntity.OrderItem => OrderItem;
	}
}
