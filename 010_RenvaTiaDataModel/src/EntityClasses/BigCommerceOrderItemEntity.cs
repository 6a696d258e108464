using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BigCommerceOrderItem'.</summary>
	[Serializable]
	public partial class BigCommerceOrderItemEntity : OrderItemEntity, EntityInterfaces.IBigCommerceOrderItemEntity
	{
		public BigCommerceOrderItemEntity() : base() { SetName("BigCommerceOrderItemEntity"); }
		public BigCommerceOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("BigCommerceOrderItemEntity"); }
		public BigCommerceOrderItemEntity(IValidator validator) : base(validator) { SetName("BigCommerceOrderItemEntity"); }
		public BigCommerceOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("BigCommerceOrderItemEntity"); }
		public BigCommerceOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("BigCommerceOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected BigCommerceOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.BigCommerceOrderItemRelations Relations
		{
			get { return new RelationClasses.BigCommerceOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.BigCommerceOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BigCommerceOrderItemEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.BigCommerceOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)BigCommerceOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The OrderAddressID property of the entity BigCommerceOrderItem.</summary>
		public virtual long OrderAddressID
		{
			get { return (long)GetValue((int)BigCommerceOrderItemFieldIndex.OrderAddressID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.OrderAddressID, value); }
		}

		/// <summary>The OrderProductID property of the entity BigCommerceOrderItem.</summary>
		public virtual long OrderProductID
		{
			get { return (long)GetValue((int)BigCommerceOrderItemFieldIndex.OrderProductID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.OrderProductID, value); }
		}

		/// <summary>The IsDigitalItem property of the entity BigCommerceOrderItem.</summary>
		public virtual bool IsDigitalItem
		{
			get { return (bool)GetValue((int)BigCommerceOrderItemFieldIndex.IsDigitalItem, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.IsDigitalItem, value); }
		}

		/// <summary>The EventDate property of the entity BigCommerceOrderItem.</summary>
		public virtual DateTime? EventDate
		{
			get { return (DateTime?)GetValue((int)BigCommerceOrderItemFieldIndex.EventDate, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.EventDate, value); }
		}

		/// <summary>The EventName property of the entity BigCommerceOrderItem.</summary>
		public virtual string EventName
		{
			get { return (string)GetValue((int)BigCommerceOrderItemFieldIndex.EventName, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.EventName, value); }
		}

		/// <summary>The ParentOrderProductID property of the entity BigCommerceOrderItem.</summary>
		public virtual long? ParentOrderProductID
		{
			get { return (long?)GetValue((int)BigCommerceOrderItemFieldIndex.ParentOrderProductID, true); } set { SetValue((int)BigCommerceOrderItemFieldIndex.ParentOrderProductID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IBigCommerceOrderItemEntity AsReadOnlyBigCommerceOrderItem()
		{
			return AsReadOnlyBigCommerceOrderItem(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IBigCommerceOrderItemEntity AsReadOnlyBigCommerceOrderItem(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IBigCommerceOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyBigCommerceOrderItemEntity(this, objectMap);
		}

	}
}
