using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ShopifyOrderItemEntity</summary>
	public class ShopifyOrderItemFields
	{
		/// <summary> Creates a new OrderItemID_OrderItem field instance</summary>
		public static EntityField2 OrderItemID_OrderItem { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.OrderItemID_OrderItem);}}
		/// <summary> Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.RowVersion);}}
		/// <summary> Creates a new OrderID field instance</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.OrderID);}}
		/// <summary> Creates a new Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Name);}}
		/// <summary> Creates a new Code field instance</summary>
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Code);}}
		/// <summary> Creates a new SKU field instance</summary>
		public static EntityField2 SKU { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.SKU);}}
		/// <summary> Creates a new ISBN field instance</summary>
		public static EntityField2 ISBN { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.ISBN);}}
		/// <summary> Creates a new UPC field instance</summary>
		public static EntityField2 UPC { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.UPC);}}
		/// <summary> Creates a new Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Description);}}
		/// <summary> Creates a new Location field instance</summary>
		public static EntityField2 Location { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Location);}}
		/// <summary> Creates a new Image field instance</summary>
		public static EntityField2 Image { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Image);}}
		/// <summary> Creates a new Thumbnail field instance</summary>
		public static EntityField2 Thumbnail { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Thumbnail);}}
		/// <summary> Creates a new UnitPrice field instance</summary>
		public static EntityField2 UnitPrice { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.UnitPrice);}}
		/// <summary> Creates a new UnitCost field instance</summary>
		public static EntityField2 UnitCost { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.UnitCost);}}
		/// <summary> Creates a new Weight field instance</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Weight);}}
		/// <summary> Creates a new Quantity field instance</summary>
		public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Quantity);}}
		/// <summary> Creates a new LocalStatus field instance</summary>
		public static EntityField2 LocalStatus { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.LocalStatus);}}
		/// <summary> Creates a new IsManual field instance</summary>
		public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.IsManual);}}
		/// <summary> Creates a new HarmonizedCode field instance</summary>
		public static EntityField2 HarmonizedCode { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.HarmonizedCode);}}
		/// <summary> Creates a new OriginalOrderID field instance</summary>
		public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.OriginalOrderID);}}
		/// <summary> Creates a new Length field instance</summary>
		public static EntityField2 Length { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Length);}}
		/// <summary> Creates a new Width field instance</summary>
		public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Width);}}
		/// <summary> Creates a new Brand field instance</summary>
		public static EntityField2 Brand { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Brand);}}
		/// <summary> Creates a new Height field instance</summary>
		public static EntityField2 Height { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Height);}}
		/// <summary> Creates a new Custom1 field instance</summary>
		public static EntityField2 Custom1 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom1);}}
		/// <summary> Creates a new MPN field instance</summary>
		public static EntityField2 MPN { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.MPN);}}
		/// <summary> Creates a new Custom2 field instance</summary>
		public static EntityField2 Custom2 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom2);}}
		/// <summary> Creates a new Custom3 field instance</summary>
		public static EntityField2 Custom3 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom3);}}
		/// <summary> Creates a new Custom4 field instance</summary>
		public static EntityField2 Custom4 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom4);}}
		/// <summary> Creates a new Custom5 field instance</summary>
		public static EntityField2 Custom5 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom5);}}
		/// <summary> Creates a new Custom6 field instance</summary>
		public static EntityField2 Custom6 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom6);}}
		/// <summary> Creates a new HubItemID field instance</summary>
		public static EntityField2 HubItemID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.HubItemID);}}
		/// <summary> Creates a new Custom7 field instance</summary>
		public static EntityField2 Custom7 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom7);}}
		/// <summary> Creates a new Custom8 field instance</summary>
		public static EntityField2 Custom8 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom8);}}
		/// <summary> Creates a new Custom9 field instance</summary>
		public static EntityField2 Custom9 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom9);}}
		/// <summary> Creates a new Custom10 field instance</summary>
		public static EntityField2 Custom10 { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.Custom10);}}
		/// <summary> Creates a new StoreOrderItemID field instance</summary>
		public static EntityField2 StoreOrderItemID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.StoreOrderItemID);}}
		/// <summary> Creates a new OrderItemID field instance</summary>
		public static EntityField2 OrderItemID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.OrderItemID);}}
		/// <summary> Creates a new ShopifyOrderItemID field instance</summary>
		public static EntityField2 ShopifyOrderItemID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.ShopifyOrderItemID);}}
		/// <summary> Creates a new ShopifyProductID field instance</summary>
		public static EntityField2 ShopifyProductID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.ShopifyProductID);}}
		/// <summary> Creates a new InventoryItemID field instance</summary>
		public static EntityField2 InventoryItemID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderItemFieldIndex.InventoryItemID);}}
	}
}
