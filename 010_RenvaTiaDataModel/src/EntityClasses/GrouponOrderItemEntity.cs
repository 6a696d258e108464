using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GrouponOrderItem'.</summary>
	[Serializable]
	public partial class GrouponOrderItemEntity : OrderItemEntity, EntityInterfaces.IGrouponOrderItemEntity
	{
		public GrouponOrderItemEntity() : base() { SetName("GrouponOrderItemEntity"); }
		public GrouponOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("GrouponOrderItemEntity"); }
		public GrouponOrderItemEntity(IValidator validator) : base(validator) { SetName("GrouponOrderItemEntity"); }
		public GrouponOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("GrouponOrderItemEntity"); }
		public GrouponOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("GrouponOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected GrouponOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.GrouponOrderItemRelations Relations
		{
			get { return new RelationClasses.GrouponOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.GrouponOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GrouponOrderItemEntityFactory));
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
			get { return (int)EntityType.GrouponOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)GrouponOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)GrouponOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The Permalink property of the entity GrouponOrderItem.</summary>
		public virtual string Permalink
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Permalink, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Permalink, value); }
		}

		/// <summary>The ChannelSKUProvided property of the entity GrouponOrderItem.</summary>
		public virtual string ChannelSKUProvided
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.ChannelSKUProvided, true); } set { SetValue((int)GrouponOrderItemFieldIndex.ChannelSKUProvided, value); }
		}

		/// <summary>The FulfillmentLineItemID property of the entity GrouponOrderItem.</summary>
		public virtual string FulfillmentLineItemID
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.FulfillmentLineItemID, true); } set { SetValue((int)GrouponOrderItemFieldIndex.FulfillmentLineItemID, value); }
		}

		/// <summary>The BomSKU property of the entity GrouponOrderItem.</summary>
		public virtual string BomSKU
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.BomSKU, true); } set { SetValue((int)GrouponOrderItemFieldIndex.BomSKU, value); }
		}

		/// <summary>The GrouponLineItemID property of the entity GrouponOrderItem.</summary>
		public virtual string GrouponLineItemID
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.GrouponLineItemID, true); } set { SetValue((int)GrouponOrderItemFieldIndex.GrouponLineItemID, value); }
		}

		/// <summary>The PONumber property of the entity GrouponOrderItem.</summary>
		public virtual string PONumber
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.PONumber, true); } set { SetValue((int)GrouponOrderItemFieldIndex.PONumber, value); }
		}

		/// <summary>The DealUrl property of the entity GrouponOrderItem.</summary>
		public virtual string DealUrl
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.DealUrl, true); } set { SetValue((int)GrouponOrderItemFieldIndex.DealUrl, value); }
		}

		/// <summary>The DealTitle property of the entity GrouponOrderItem.</summary>
		public virtual string DealTitle
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.DealTitle, true); } set { SetValue((int)GrouponOrderItemFieldIndex.DealTitle, value); }
		}

		/// <summary>The BillingName property of the entity GrouponOrderItem.</summary>
		public virtual string BillingName
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.BillingName, true); } set { SetValue((int)GrouponOrderItemFieldIndex.BillingName, value); }
		}

		/// <summary>The BillingDateLocal property of the entity GrouponOrderItem.</summary>
		public virtual string BillingDateLocal
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.BillingDateLocal, true); } set { SetValue((int)GrouponOrderItemFieldIndex.BillingDateLocal, value); }
		}

		/// <summary>The BillingDateGmt property of the entity GrouponOrderItem.</summary>
		public virtual string BillingDateGmt
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.BillingDateGmt, true); } set { SetValue((int)GrouponOrderItemFieldIndex.BillingDateGmt, value); }
		}

		/// <summary>The VoucherCode property of the entity GrouponOrderItem.</summary>
		public virtual string VoucherCode
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.VoucherCode, true); } set { SetValue((int)GrouponOrderItemFieldIndex.VoucherCode, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IGrouponOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IGrouponOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IGrouponOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyGrouponOrderItemEntity(this, objectMap);
		}

	}
}
