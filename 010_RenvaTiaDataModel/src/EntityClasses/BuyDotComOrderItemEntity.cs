using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BuyDotComOrderItem'.</summary>
	[Serializable]
	public partial class BuyDotComOrderItemEntity : OrderItemEntity, EntityInterfaces.IBuyDotComOrderItemEntity
	{
		public BuyDotComOrderItemEntity() : base() { SetName("BuyDotComOrderItemEntity"); }
		public BuyDotComOrderItemEntity(IEntityFields2 fields) : base(fields) { SetName("BuyDotComOrderItemEntity"); }
		public BuyDotComOrderItemEntity(IValidator validator) : base(validator) { SetName("BuyDotComOrderItemEntity"); }
		public BuyDotComOrderItemEntity(long orderItemID) : base(orderItemID) { SetName("BuyDotComOrderItemEntity"); }
		public BuyDotComOrderItemEntity(long orderItemID, IValidator validator) : base(orderItemID, validator) { SetName("BuyDotComOrderItemEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected BuyDotComOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.BuyDotComOrderItemRelations Relations
		{
			get { return new RelationClasses.BuyDotComOrderItemRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.BuyDotComOrderItemRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BuyDotComOrderItemEntityFactory));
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
			get { return (int)EntityType.BuyDotComOrderItemEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderItemID
		{
			get { return (long)GetValue((int)BuyDotComOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The ReceiptItemID property of the entity BuyDotComOrderItem.</summary>
		public virtual string ReceiptItemID
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.ReceiptItemID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.ReceiptItemID, value); }
		}

		/// <summary>The ListingID property of the entity BuyDotComOrderItem.</summary>
		public virtual int ListingID
		{
			get { return (int)GetValue((int)BuyDotComOrderItemFieldIndex.ListingID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.ListingID, value); }
		}

		/// <summary>The Shipping property of the entity BuyDotComOrderItem.</summary>
		public virtual decimal Shipping
		{
			get { return (decimal)GetValue((int)BuyDotComOrderItemFieldIndex.Shipping, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Shipping, value); }
		}

		/// <summary>The Tax property of the entity BuyDotComOrderItem.</summary>
		public virtual decimal Tax
		{
			get { return (decimal)GetValue((int)BuyDotComOrderItemFieldIndex.Tax, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Tax, value); }
		}

		/// <summary>The Commission property of the entity BuyDotComOrderItem.</summary>
		public virtual decimal Commission
		{
			get { return (decimal)GetValue((int)BuyDotComOrderItemFieldIndex.Commission, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Commission, value); }
		}

		/// <summary>The ItemFee property of the entity BuyDotComOrderItem.</summary>
		public virtual decimal ItemFee
		{
			get { return (decimal)GetValue((int)BuyDotComOrderItemFieldIndex.ItemFee, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.ItemFee, value); }
		}

		/// <summary>The BuyDotComLineID property of the entity BuyDotComOrderItem.</summary>
		public virtual string BuyDotComLineID
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.BuyDotComLineID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.BuyDotComLineID, value); }
		}

		/// <summary>The QuantityOrdered property of the entity BuyDotComOrderItem.</summary>
		public virtual string QuantityOrdered
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.QuantityOrdered, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.QuantityOrdered, value); }
		}

		/// <summary>The CommissionAppliedPerUnit property of the entity BuyDotComOrderItem.</summary>
		public virtual string CommissionAppliedPerUnit
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.CommissionAppliedPerUnit, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.CommissionAppliedPerUnit, value); }
		}

		/// <summary>The ReferenceFeePerUnit property of the entity BuyDotComOrderItem.</summary>
		public virtual string ReferenceFeePerUnit
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.ReferenceFeePerUnit, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.ReferenceFeePerUnit, value); }
		}

		/// <summary>The MarketplaceFeePerUnit property of the entity BuyDotComOrderItem.</summary>
		public virtual string MarketplaceFeePerUnit
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.MarketplaceFeePerUnit, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.MarketplaceFeePerUnit, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IBuyDotComOrderItemEntity AsReadOnlyBuyDotComOrderItem()
		{
			return AsReadOnlyBuyDotComOrderItem(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IBuyDotComOrderItemEntity AsReadOnlyBuyDotComOrderItem(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IBuyDotComOrderItemEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyBuyDotComOrderItemEntity(this, objectMap);
		}

	}
}
