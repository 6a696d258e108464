using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BuyDotComOrderItem'.</summary>
	[Serializable]
	public partial class BuyDotComOrderItemEntity : CommonEntityBase, EntityInterfaces.IBuyDotComOrderItemEntity
	{
		public BuyDotComOrderItemEntity() : base("BuyDotComOrderItemEntity") { InitClassEmpty(null, null); }
		public BuyDotComOrderItemEntity(IEntityFields2 fields) : base("BuyDotComOrderItemEntity") { InitClassEmpty(null, fields); }
		public BuyDotComOrderItemEntity(IValidator validator) : base("BuyDotComOrderItemEntity") { InitClassEmpty(validator, null); }
		public BuyDotComOrderItemEntity(long orderItemID) : this(orderItemID, null) { }
		public BuyDotComOrderItemEntity(long orderItemID, IValidator validator) : base("BuyDotComOrderItemEntity") { InitClassEmpty(validator, null); this.OrderItemID = orderItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected BuyDotComOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.BuyDotComOrderItemRelations Relations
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
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.BuyDotComOrderItemEntity; }
		}

		/// <summary>The OrderItemID property of the entity BuyDotComOrderItem.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)BuyDotComOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The RowVersion property of the entity BuyDotComOrderItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)BuyDotComOrderItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity BuyDotComOrderItem.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.OrderID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.OrderID, value); }
		}

		/// <summary>The Name property of the entity BuyDotComOrderItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Name, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Name, value); }
		}

		/// <summary>The Code property of the entity BuyDotComOrderItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Code, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Code, value); }
		}

		/// <summary>The SKU property of the entity BuyDotComOrderItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.SKU, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.SKU, value); }
		}

		/// <summary>The ISBN property of the entity BuyDotComOrderItem.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.ISBN, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.ISBN, value); }
		}

		/// <summary>The UPC property of the entity BuyDotComOrderItem.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.UPC, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.UPC, value); }
		}

		/// <summary>The Description property of the entity BuyDotComOrderItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Description, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Description, value); }
		}

		/// <summary>The Location property of the entity BuyDotComOrderItem.</summary>
		public virtual string Location
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Location, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Location, value); }
		}

		/// <summary>The Image property of the entity BuyDotComOrderItem.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Image, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Image, value); }
		}

		/// <summary>The Thumbnail property of the entity BuyDotComOrderItem.</summary>
		public virtual string Thumbnail
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Thumbnail, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Thumbnail, value); }
		}

		/// <summary>The UnitPrice property of the entity BuyDotComOrderItem.</summary>
		public virtual string UnitPrice
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.UnitPrice, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.UnitPrice, value); }
		}

		/// <summary>The UnitCost property of the entity BuyDotComOrderItem.</summary>
		public virtual string UnitCost
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.UnitCost, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.UnitCost, value); }
		}

		/// <summary>The Weight property of the entity BuyDotComOrderItem.</summary>
		public virtual string Weight
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Weight, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Weight, value); }
		}

		/// <summary>The Quantity property of the entity BuyDotComOrderItem.</summary>
		public virtual string Quantity
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Quantity, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Quantity, value); }
		}

		/// <summary>The LocalStatus property of the entity BuyDotComOrderItem.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.LocalStatus, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity BuyDotComOrderItem.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.IsManual, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.IsManual, value); }
		}

		/// <summary>The HarmonizedCode property of the entity BuyDotComOrderItem.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The OriginalOrderID property of the entity BuyDotComOrderItem.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.OriginalOrderID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The Length property of the entity BuyDotComOrderItem.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Length, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity BuyDotComOrderItem.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Width, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Width, value); }
		}

		/// <summary>The Brand property of the entity BuyDotComOrderItem.</summary>
		public virtual string Brand
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Brand, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Brand, value); }
		}

		/// <summary>The Height property of the entity BuyDotComOrderItem.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Height, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Height, value); }
		}

		/// <summary>The Custom1 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom1, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom1, value); }
		}

		/// <summary>The MPN property of the entity BuyDotComOrderItem.</summary>
		public virtual string MPN
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.MPN, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.MPN, value); }
		}

		/// <summary>The Custom2 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom2, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom3, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom4, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom5, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom5, value); }
		}

		/// <summary>The Custom6 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom6, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom6, value); }
		}

		/// <summary>The HubItemID property of the entity BuyDotComOrderItem.</summary>
		public virtual string HubItemID
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.HubItemID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.HubItemID, value); }
		}

		/// <summary>The Custom7 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom7, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom8, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom9, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity BuyDotComOrderItem.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.Custom10, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.Custom10, value); }
		}

		/// <summary>The StoreOrderItemID property of the entity BuyDotComOrderItem.</summary>
		public virtual string StoreOrderItemID
		{
			get { return (string)GetValue((int)BuyDotComOrderItemFieldIndex.StoreOrderItemID, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.StoreOrderItemID, value); }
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
		public virtual int QuantityOrdered
		{
			get { return (int)GetValue((int)BuyDotComOrderItemFieldIndex.QuantityOrdered, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.QuantityOrdered, value); }
		}

		/// <summary>The CommissionAppliedPerUnit property of the entity BuyDotComOrderItem.</summary>
		public virtual decimal CommissionAppliedPerUnit
		{
			get { return (decimal)GetValue((int)BuyDotComOrderItemFieldIndex.CommissionAppliedPerUnit, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.CommissionAppliedPerUnit, value); }
		}

		/// <summary>The ReferenceFeePerUnit property of the entity BuyDotComOrderItem.</summary>
		public virtual decimal ReferenceFeePerUnit
		{
			get { return (decimal)GetValue((int)BuyDotComOrderItemFieldIndex.ReferenceFeePerUnit, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.ReferenceFeePerUnit, value); }
		}

		/// <summary>The MarketplaceFeePerUnit property of the entity BuyDotComOrderItem.</summary>
		public virtual decimal MarketplaceFeePerUnit
		{
			get { return (decimal)GetValue((int)BuyDotComOrderItemFieldIndex.MarketplaceFeePerUnit, true); } set { SetValue((int)BuyDotComOrderItemFieldIndex.MarketplaceFeePerUnit, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IBuyDotComOrderItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IBuyDotComOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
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
