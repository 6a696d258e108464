using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderChargeEntity</summary>
	public class OrderChargeFields
	{
		/// <summary>Creates a new OrderChargeEntity.OrderChargeID field instance</summary>
		public static EntityField2 OrderChargeID { get { return (EntityField2)EntityFieldFactory.Create(OrderChargeFieldIndex.OrderChargeID);}}
		/// <summary>Creates a new OrderChargeEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(OrderChargeFieldIndex.RowVersion);}}
		/// <summary>Creates a new OrderChargeEntity.OrderID field instance</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(OrderChargeFieldIndex.OrderID);}}
		/// <summary>Creates a new OrderChargeEntity.Type field instance</summary>
		public static EntityField2 Type { get { return (EntityField2)EntityFieldFactory.Create(OrderChargeFieldIndex.Type);}}
		/// <summary>Creates a new OrderChargeEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(OrderChargeFieldIndex.Description);}}
		/// <summary>Creates a new OrderChargeEntity.Amount field instance</summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(OrderChargeFieldIndex.Amount);}}
		/// <summary>Creates a new OrderChargeEntity.HubChargeID field instance</summary>
		public static EntityField2 HubChargeID { get { return (EntityField2)EntityFieldFactory.Create(OrderChargeFieldIndex.HubChargeID);}}
	}

	/// <summary>Field Creation Class for entity OrderItemEntity</summary>
	public class OrderItemFields
	{
		/// <summary>Creates a new OrderItemEntity.OrderItemID field instance</summary>
		public static EntityField2 OrderItemID { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.OrderItemID);}}
		/// <summary>Creates a new OrderItemEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.RowVersion);}}
		/// <summary>Creates a new OrderItemEntity.OrderID field instance</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.OrderID);}}
		/// <summary>Creates a new OrderItemEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Name);}}
		/// <summary>Creates a new OrderItemEntity.Code field instance</summary>
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Code);}}
		/// <summary>Creates a new OrderItemEntity.SKU field instance</summary>
		public static EntityField2 SKU { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.SKU);}}
		/// <summary>Creates a new OrderItemEntity.ISBN field instance</summary>
		public static EntityField2 ISBN { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.ISBN);}}
		/// <summary>Creates a new OrderItemEntity.UPC field instance</summary>
		public static EntityField2 UPC { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.UPC);}}
		/// <summary>Creates a new OrderItemEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Description);}}
		/// <summary>Creates a new OrderItemEntity.Location field instance</summary>
		public static EntityField2 Location { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Location);}}
		/// <summary>Creates a new OrderItemEntity.Image field instance</summary>
		public static EntityField2 Image { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Image);}}
		/// <summary>Creates a new OrderItemEntity.Thumbnail field instance</summary>
		public static EntityField2 Thumbnail { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Thumbnail);}}
		/// <summary>Creates a new OrderItemEntity.UnitPrice field instance</summary>
		public static EntityField2 UnitPrice { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.UnitPrice);}}
		/// <summary>Creates a new OrderItemEntity.UnitCost field instance</summary>
		public static EntityField2 UnitCost { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.UnitCost);}}
		/// <summary>Creates a new OrderItemEntity.Weight field instance</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Weight);}}
		/// <summary>Creates a new OrderItemEntity.Quantity field instance</summary>
		public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Quantity);}}
		/// <summary>Creates a new OrderItemEntity.LocalStatus field instance</summary>
		public static EntityField2 LocalStatus { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.LocalStatus);}}
		/// <summary>Creates a new OrderItemEntity.IsManual field instance</summary>
		public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.IsManual);}}
		/// <summary>Creates a new OrderItemEntity.HarmonizedCode field instance</summary>
		public static EntityField2 HarmonizedCode { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.HarmonizedCode);}}
		/// <summary>Creates a new OrderItemEntity.OriginalOrderID field instance</summary>
		public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.OriginalOrderID);}}
		/// <summary>Creates a new OrderItemEntity.Length field instance</summary>
		public static EntityField2 Length { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Length);}}
		/// <summary>Creates a new OrderItemEntity.Width field instance</summary>
		public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Width);}}
		/// <summary>Creates a new OrderItemEntity.Brand field instance</summary>
		public static EntityField2 Brand { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Brand);}}
		/// <summary>Creates a new OrderItemEntity.Height field instance</summary>
		public static EntityField2 Height { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Height);}}
		/// <summary>Creates a new OrderItemEntity.Custom1 field instance</summary>
		public static EntityField2 Custom1 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom1);}}
		/// <summary>Creates a new OrderItemEntity.MPN field instance</summary>
		public static EntityField2 MPN { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.MPN);}}
		/// <summary>Creates a new OrderItemEntity.Custom2 field instance</summary>
		public static EntityField2 Custom2 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom2);}}
		/// <summary>Creates a new OrderItemEntity.Custom3 field instance</summary>
		public static EntityField2 Custom3 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom3);}}
		/// <summary>Creates a new OrderItemEntity.Custom4 field instance</summary>
		public static EntityField2 Custom4 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom4);}}
		/// <summary>Creates a new OrderItemEntity.Custom5 field instance</summary>
		public static EntityField2 Custom5 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom5);}}
		/// <summary>Creates a new OrderItemEntity.Custom6 field instance</summary>
		public static EntityField2 Custom6 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom6);}}
		/// <summary>Creates a new OrderItemEntity.HubItemID field instance</summary>
		public static EntityField2 HubItemID { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.HubItemID);}}
		/// <summary>Creates a new OrderItemEntity.Custom7 field instance</summary>
		public static EntityField2 Custom7 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom7);}}
		/// <summary>Creates a new OrderItemEntity.Custom8 field instance</summary>
		public static EntityField2 Custom8 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom8);}}
		/// <summary>Creates a new OrderItemEntity.Custom9 field instance</summary>
		public static EntityField2 Custom9 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom9);}}
		/// <summary>Creates a new OrderItemEntity.Custom10 field instance</summary>
		public static EntityField2 Custom10 { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.Custom10);}}
		/// <summary>Creates a new OrderItemEntity.StoreOrderItemID field instance</summary>
		public static EntityField2 StoreOrderItemID { get { return (EntityField2)EntityFieldFactory.Create(OrderItemFieldIndex.StoreOrderItemID);}}
	}

	/// <summary>Field Creation Class for entity OrderItemAttributeEntity</summary>
	public class OrderItemAttributeFields
	{
		/// <summary>Creates a new OrderItemAttributeEntity.OrderItemAttributeID field instance</summary>
		public static EntityField2 OrderItemAttributeID { get { return (EntityField2)EntityFieldFactory.Create(OrderItemAttributeFieldIndex.OrderItemAttributeID);}}
		/// <summary>Creates a new OrderItemAttributeEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(OrderItemAttributeFieldIndex.RowVersion);}}
		/// <summary>Creates a new OrderItemAttributeEntity.OrderItemID field instance</summary>
		public static EntityField2 OrderItemID { get { return (EntityField2)EntityFieldFactory.Create(OrderItemAttributeFieldIndex.OrderItemID);}}
		/// <summary>Creates a new OrderItemAttributeEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(OrderItemAttributeFieldIndex.Name);}}
		/// <summary>Creates a new OrderItemAttributeEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(OrderItemAttributeFieldIndex.Description);}}
		/// <summary>Creates a new OrderItemAttributeEntity.UnitPrice field instance</summary>
		public static EntityField2 UnitPrice { get { return (EntityField2)EntityFieldFactory.Create(OrderItemAttributeFieldIndex.UnitPrice);}}
		/// <summary>Creates a new OrderItemAttributeEntity.IsManual field instance</summary>
		public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(OrderItemAttributeFieldIndex.IsManual);}}
	}
}
