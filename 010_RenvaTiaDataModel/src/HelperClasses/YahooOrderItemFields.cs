using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity YahooOrderItemEntity</summary>
	public partial class YahooOrderItemFields
	{
		/// <summary>Creates a new YahooOrderItemFields.OrderItemID_OrderItem for use in a predicate or sort.</summary>
		public static EntityField2 OrderItemID_OrderItem { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.OrderItemID_OrderItem); } }

		/// <summary>Creates a new YahooOrderItemFields.RowVersion for use in a predicate or sort.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.RowVersion); } }

		/// <summary>Creates a new YahooOrderItemFields.OrderID for use in a predicate or sort.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.OrderID); } }

		/// <summary>Creates a new YahooOrderItemFields.Name for use in a predicate or sort.</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Name); } }

		/// <summary>Creates a new YahooOrderItemFields.Code for use in a predicate or sort.</summary>
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Code); } }

		/// <summary>Creates a new YahooOrderItemFields.SKU for use in a predicate or sort.</summary>
		public static EntityField2 SKU { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.SKU); } }

		/// <summary>Creates a new YahooOrderItemFields.ISBN for use in a predicate or sort.</summary>
		public static EntityField2 ISBN { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.ISBN); } }

		/// <summary>Creates a new YahooOrderItemFields.UPC for use in a predicate or sort.</summary>
		public static EntityField2 UPC { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.UPC); } }

		/// <summary>Creates a new YahooOrderItemFields.Description for use in a predicate or sort.</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Description); } }

		/// <summary>Creates a new YahooOrderItemFields.Location for use in a predicate or sort.</summary>
		public static EntityField2 Location { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Location); } }

		/// <summary>Creates a new YahooOrderItemFields.Image for use in a predicate or sort.</summary>
		public static EntityField2 Image { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Image); } }

		/// <summary>Creates a new YahooOrderItemFields.Thumbnail for use in a predicate or sort.</summary>
		public static EntityField2 Thumbnail { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Thumbnail); } }

		/// <summary>Creates a new YahooOrderItemFields.UnitPrice for use in a predicate or sort.</summary>
		public static EntityField2 UnitPrice { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.UnitPrice); } }

		/// <summary>Creates a new YahooOrderItemFields.UnitCost for use in a predicate or sort.</summary>
		public static EntityField2 UnitCost { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.UnitCost); } }

		/// <summary>Creates a new YahooOrderItemFields.Weight for use in a predicate or sort.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Weight); } }

		/// <summary>Creates a new YahooOrderItemFields.Quantity for use in a predicate or sort.</summary>
		public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Quantity); } }

		/// <summary>Creates a new YahooOrderItemFields.LocalStatus for use in a predicate or sort.</summary>
		public static EntityField2 LocalStatus { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.LocalStatus); } }

		/// <summary>Creates a new YahooOrderItemFields.IsManual for use in a predicate or sort.</summary>
		public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.IsManual); } }

		/// <summary>Creates a new YahooOrderItemFields.HarmonizedCode for use in a predicate or sort.</summary>
		public static EntityField2 HarmonizedCode { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.HarmonizedCode); } }

		/// <summary>Creates a new YahooOrderItemFields.OriginalOrderID for use in a predicate or sort.</summary>
		public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.OriginalOrderID); } }

		/// <summary>Creates a new YahooOrderItemFields.Length for use in a predicate or sort.</summary>
		public static EntityField2 Length { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Length); } }

		/// <summary>Creates a new YahooOrderItemFields.Width for use in a predicate or sort.</summary>
		public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Width); } }

		/// <summary>Creates a new YahooOrderItemFields.Brand for use in a predicate or sort.</summary>
		public static EntityField2 Brand { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Brand); } }

		/// <summary>Creates a new YahooOrderItemFields.Height for use in a predicate or sort.</summary>
		public static EntityField2 Height { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Height); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom1 for use in a predicate or sort.</summary>
		public static EntityField2 Custom1 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom1); } }

		/// <summary>Creates a new YahooOrderItemFields.MPN for use in a predicate or sort.</summary>
		public static EntityField2 MPN { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.MPN); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom2 for use in a predicate or sort.</summary>
		public static EntityField2 Custom2 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom2); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom3 for use in a predicate or sort.</summary>
		public static EntityField2 Custom3 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom3); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom4 for use in a predicate or sort.</summary>
		public static EntityField2 Custom4 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom4); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom5 for use in a predicate or sort.</summary>
		public static EntityField2 Custom5 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom5); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom6 for use in a predicate or sort.</summary>
		public static EntityField2 Custom6 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom6); } }

		/// <summary>Creates a new YahooOrderItemFields.HubItemID for use in a predicate or sort.</summary>
		public static EntityField2 HubItemID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.HubItemID); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom7 for use in a predicate or sort.</summary>
		public static EntityField2 Custom7 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom7); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom8 for use in a predicate or sort.</summary>
		public static EntityField2 Custom8 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom8); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom9 for use in a predicate or sort.</summary>
		public static EntityField2 Custom9 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom9); } }

		/// <summary>Creates a new YahooOrderItemFields.Custom10 for use in a predicate or sort.</summary>
		public static EntityField2 Custom10 { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Custom10); } }

		/// <summary>Creates a new YahooOrderItemFields.StoreOrderItemID for use in a predicate or sort.</summary>
		public static EntityField2 StoreOrderItemID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.StoreOrderItemID); } }

		/// <summary>Creates a new YahooOrderItemFields.OrderItemID for use in a predicate or sort.</summary>
		public static EntityField2 OrderItemID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.OrderItemID); } }

		/// <summary>Creates a new YahooOrderItemFields.YahooProductID for use in a predicate or sort.</summary>
		public static EntityField2 YahooProductID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.YahooProductID); } }

		/// <summary>Creates a new YahooOrderItemFields.Url for use in a predicate or sort.</summary>
		public static EntityField2 Url { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderItemFieldIndex.Url); } }

	}
}
