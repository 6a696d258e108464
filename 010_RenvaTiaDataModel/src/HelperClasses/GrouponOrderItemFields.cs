using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity GrouponOrderItemEntity and its subtypes</summary>
	public class GrouponOrderItemFields
	{
		/// <summary>Creates a new OrderItemID_OrderItem field instance</summary>
		public static EntityField2 OrderItemID_OrderItem { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.OrderItemID_OrderItem))); } }

		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.RowVersion))); } }

		/// <summary>Creates a new OrderID field instance</summary>
		public static EntityField2 OrderID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.OrderID))); } }

		/// <summary>Creates a new Name field instance</summary>
		public static EntityField2 Name { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Name))); } }

		/// <summary>Creates a new Code field instance</summary>
		public static EntityField2 Code { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Code))); } }

		/// <summary>Creates a new SKU field instance</summary>
		public static EntityField2 SKU { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.SKU))); } }

		/// <summary>Creates a new ISBN field instance</summary>
		public static EntityField2 ISBN { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.ISBN))); } }

		/// <summary>Creates a new UPC field instance</summary>
		public static EntityField2 UPC { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.UPC))); } }

		/// <summary>Creates a new Description field instance</summary>
		public static EntityField2 Description { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Description))); } }

		/// <summary>Creates a new Location field instance</summary>
		public static EntityField2 Location { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Location))); } }

		/// <summary>Creates a new Image field instance</summary>
		public static EntityField2 Image { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Image))); } }

		/// <summary>Creates a new Thumbnail field instance</summary>
		public static EntityField2 Thumbnail { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Thumbnail))); } }

		/// <summary>Creates a new UnitPrice field instance</summary>
		public static EntityField2 UnitPrice { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.UnitPrice))); } }

		/// <summary>Creates a new UnitCost field instance</summary>
		public static EntityField2 UnitCost { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.UnitCost))); } }

		/// <summary>Creates a new Weight field instance</summary>
		public static EntityField2 Weight { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Weight))); } }

		/// <summary>Creates a new Quantity field instance</summary>
		public static EntityField2 Quantity { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Quantity))); } }

		/// <summary>Creates a new LocalStatus field instance</summary>
		public static EntityField2 LocalStatus { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.LocalStatus))); } }

		/// <summary>Creates a new IsManual field instance</summary>
		public static EntityField2 IsManual { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.IsManual))); } }

		/// <summary>Creates a new HarmonizedCode field instance</summary>
		public static EntityField2 HarmonizedCode { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.HarmonizedCode))); } }

		/// <summary>Creates a new OriginalOrderID field instance</summary>
		public static EntityField2 OriginalOrderID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.OriginalOrderID))); } }

		/// <summary>Creates a new Length field instance</summary>
		public static EntityField2 Length { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Length))); } }

		/// <summary>Creates a new Width field instance</summary>
		public static EntityField2 Width { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Width))); } }

		/// <summary>Creates a new Brand field instance</summary>
		public static EntityField2 Brand { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Brand))); } }

		/// <summary>Creates a new Height field instance</summary>
		public static EntityField2 Height { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Height))); } }

		/// <summary>Creates a new Custom1 field instance</summary>
		public static EntityField2 Custom1 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom1))); } }

		/// <summary>Creates a new MPN field instance</summary>
		public static EntityField2 MPN { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.MPN))); } }

		/// <summary>Creates a new Custom2 field instance</summary>
		public static EntityField2 Custom2 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom2))); } }

		/// <summary>Creates a new Custom3 field instance</summary>
		public static EntityField2 Custom3 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom3))); } }

		/// <summary>Creates a new Custom4 field instance</summary>
		public static EntityField2 Custom4 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom4))); } }

		/// <summary>Creates a new Custom5 field instance</summary>
		public static EntityField2 Custom5 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom5))); } }

		/// <summary>Creates a new Custom6 field instance</summary>
		public static EntityField2 Custom6 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom6))); } }

		/// <summary>Creates a new HubItemID field instance</summary>
		public static EntityField2 HubItemID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.HubItemID))); } }

		/// <summary>Creates a new Custom7 field instance</summary>
		public static EntityField2 Custom7 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom7))); } }

		/// <summary>Creates a new Custom8 field instance</summary>
		public static EntityField2 Custom8 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom8))); } }

		/// <summary>Creates a new Custom9 field instance</summary>
		public static EntityField2 Custom9 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom9))); } }

		/// <summary>Creates a new Custom10 field instance</summary>
		public static EntityField2 Custom10 { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Custom10))); } }

		/// <summary>Creates a new StoreOrderItemID field instance</summary>
		public static EntityField2 StoreOrderItemID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.StoreOrderItemID))); } }

		/// <summary>Creates a new OrderItemID field instance</summary>
		public static EntityField2 OrderItemID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.OrderItemID))); } }

		/// <summary>Creates a new Permalink field instance</summary>
		public static EntityField2 Permalink { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.Permalink))); } }

		/// <summary>Creates a new ChannelSKUProvided field instance</summary>
		public static EntityField2 ChannelSKUProvided { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.ChannelSKUProvided))); } }

		/// <summary>Creates a new FulfillmentLineItemID field instance</summary>
		public static EntityField2 FulfillmentLineItemID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.FulfillmentLineItemID))); } }

		/// <summary>Creates a new BomSKU field instance</summary>
		public static EntityField2 BomSKU { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.BomSKU))); } }

		/// <summary>Creates a new GrouponLineItemID field instance</summary>
		public static EntityField2 GrouponLineItemID { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.GrouponLineItemID))); } }

		/// <summary>Creates a new PONumber field instance</summary>
		public static EntityField2 PONumber { get { return ((EntityField2)(EntityFieldFactory.Create(GrouponOrderItemFieldIndex.PONumber))); } }
	}
}
