using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GrouponOrderItem'.</summary>
	[Serializable]
	public partial class GrouponOrderItemEntity : CommonEntityBase
	{
		public GrouponOrderItemEntity() : base("GrouponOrderItemEntity") { InitClassEmpty(null, null); }
		public GrouponOrderItemEntity(IEntityFields2 fields) : base("GrouponOrderItemEntity") { InitClassEmpty(null, fields); }
		public GrouponOrderItemEntity(IValidator validator) : base("GrouponOrderItemEntity") { InitClassEmpty(validator, null); }
		public GrouponOrderItemEntity(long orderItemID) : this(orderItemID, null) { }
		public GrouponOrderItemEntity(long orderItemID, IValidator validator) : base("GrouponOrderItemEntity") { InitClassEmpty(validator, null); this.OrderItemID = orderItemID; }

		/// <summary>Deserialization constructor.</summary>
		protected GrouponOrderItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.GrouponOrderItemRelations Relations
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
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.GrouponOrderItemEntity; }
		}

		/// <summary>The OrderItemID property of the entity GrouponOrderItem.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)GrouponOrderItemFieldIndex.OrderItemID, true); } set { SetValue((int)GrouponOrderItemFieldIndex.OrderItemID, value); }
		}

		/// <summary>The RowVersion property of the entity GrouponOrderItem.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)GrouponOrderItemFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity GrouponOrderItem.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.OrderID, true); } set { SetValue((int)GrouponOrderItemFieldIndex.OrderID, value); }
		}

		/// <summary>The Name property of the entity GrouponOrderItem.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Name, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Name, value); }
		}

		/// <summary>The Code property of the entity GrouponOrderItem.</summary>
		public virtual string Code
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Code, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Code, value); }
		}

		/// <summary>The SKU property of the entity GrouponOrderItem.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.SKU, true); } set { SetValue((int)GrouponOrderItemFieldIndex.SKU, value); }
		}

		/// <summary>The ISBN property of the entity GrouponOrderItem.</summary>
		public virtual string ISBN
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.ISBN, true); } set { SetValue((int)GrouponOrderItemFieldIndex.ISBN, value); }
		}

		/// <summary>The UPC property of the entity GrouponOrderItem.</summary>
		public virtual string UPC
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.UPC, true); } set { SetValue((int)GrouponOrderItemFieldIndex.UPC, value); }
		}

		/// <summary>The Description property of the entity GrouponOrderItem.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Description, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Description, value); }
		}

		/// <summary>The Location property of the entity GrouponOrderItem.</summary>
		public virtual string Location
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Location, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Location, value); }
		}

		/// <summary>The Image property of the entity GrouponOrderItem.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Image, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Image, value); }
		}

		/// <summary>The Thumbnail property of the entity GrouponOrderItem.</summary>
		public virtual string Thumbnail
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Thumbnail, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Thumbnail, value); }
		}

		/// <summary>The UnitPrice property of the entity GrouponOrderItem.</summary>
		public virtual string UnitPrice
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.UnitPrice, true); } set { SetValue((int)GrouponOrderItemFieldIndex.UnitPrice, value); }
		}

		/// <summary>The UnitCost property of the entity GrouponOrderItem.</summary>
		public virtual string UnitCost
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.UnitCost, true); } set { SetValue((int)GrouponOrderItemFieldIndex.UnitCost, value); }
		}

		/// <summary>The Weight property of the entity GrouponOrderItem.</summary>
		public virtual string Weight
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Weight, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Weight, value); }
		}

		/// <summary>The Quantity property of the entity GrouponOrderItem.</summary>
		public virtual string Quantity
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Quantity, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Quantity, value); }
		}

		/// <summary>The LocalStatus property of the entity GrouponOrderItem.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.LocalStatus, true); } set { SetValue((int)GrouponOrderItemFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity GrouponOrderItem.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.IsManual, true); } set { SetValue((int)GrouponOrderItemFieldIndex.IsManual, value); }
		}

		/// <summary>The HarmonizedCode property of the entity GrouponOrderItem.</summary>
		public virtual string HarmonizedCode
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)GrouponOrderItemFieldIndex.HarmonizedCode, value); }
		}

		/// <summary>The OriginalOrderID property of the entity GrouponOrderItem.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.OriginalOrderID, true); } set { SetValue((int)GrouponOrderItemFieldIndex.OriginalOrderID, value); }
		}

		/// <summary>The Length property of the entity GrouponOrderItem.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Length, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity GrouponOrderItem.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Width, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Width, value); }
		}

		/// <summary>The Brand property of the entity GrouponOrderItem.</summary>
		public virtual string Brand
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Brand, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Brand, value); }
		}

		/// <summary>The Height property of the entity GrouponOrderItem.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Height, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Height, value); }
		}

		/// <summary>The Custom1 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom1, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom1, value); }
		}

		/// <summary>The MPN property of the entity GrouponOrderItem.</summary>
		public virtual string MPN
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.MPN, true); } set { SetValue((int)GrouponOrderItemFieldIndex.MPN, value); }
		}

		/// <summary>The Custom2 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom2, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom3, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom4, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom5, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom5, value); }
		}

		/// <summary>The Custom6 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom6, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom6, value); }
		}

		/// <summary>The HubItemID property of the entity GrouponOrderItem.</summary>
		public virtual string HubItemID
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.HubItemID, true); } set { SetValue((int)GrouponOrderItemFieldIndex.HubItemID, value); }
		}

		/// <summary>The Custom7 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom7, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom8, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom9, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity GrouponOrderItem.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.Custom10, true); } set { SetValue((int)GrouponOrderItemFieldIndex.Custom10, value); }
		}

		/// <summary>The StoreOrderItemID property of the entity GrouponOrderItem.</summary>
		public virtual string StoreOrderItemID
		{
			get { return (string)GetValue((int)GrouponOrderItemFieldIndex.StoreOrderItemID, true); } set { SetValue((int)GrouponOrderItemFieldIndex.StoreOrderItemID, value); }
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

	}
}
