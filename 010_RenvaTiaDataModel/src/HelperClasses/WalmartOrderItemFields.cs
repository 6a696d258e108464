using System.ComponentModel;
using RenvaTia.Data.Model.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity WalmartOrderItemEntity</summary>
	public class WalmartOrderItemFields
	{
		/// <summary>Creates a new WalmartOrderItemFields class</summary>
		public WalmartOrderItemFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the property OrderItemID_OrderItem<br/><br/></summary> 
		public static EntityField2 OrderItemID_OrderItem { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.OrderItemID_OrderItem); }}
		/// <summary>Gets the EntityField2 object for the property RowVersion<br/><br/>This is a system field. It is used by the system and therefore should not be used directly in queries or via code.</summary> 
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.RowVersion);}}
		/// <summary>Gets the EntityField2 object for the property OrderID<br/><br/></summary> 
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.OrderID);}}
		/// <summary>Gets the EntityField2 object for the property Name<br/><br/></summary> 
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Name);}}
		/// <summary>Gets the EntityField2 object for the property Code<br/><br/></summary> 
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Code);}}
		/// <summary>Gets the EntityField2 object for the property SKU<br/><br/></summary> 
		public static EntityField2 SKU { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.SKU);}}
		/// <summary>Gets the EntityField2 object for the property ISBN<br/><br/></summary> 
		public static EntityField2 ISBN { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.ISBN);}}
		/// <summary>Gets the EntityField2 object for the property UPC<br/><br/></summary> 
		public static EntityField2 UPC { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.UPC);}}
		/// <summary>Gets the EntityField2 object for the property Description<br/><br/></summary> 
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Description);}}
		/// <summary>Gets the EntityField2 object for the property Location<br/><br/></summary> 
		public static EntityField2 Location { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Location);}}
		/// <summary>Gets the EntityField2 object for the property Image<br/><br/></summary> 
		public static EntityField2 Image { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Image);}}
		/// <summary>Gets the EntityField2 object for the property Thumbnail<br/><br/></summary> 
		public static EntityField2 Thumbnail { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Thumbnail);}}
		/// <summary>Gets the EntityField2 object for the property UnitPrice<br/><br/></summary> 
		public static EntityField2 UnitPrice { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.UnitPrice);}}
		/// <summary>Gets the EntityField2 object for the property UnitCost<br/><br/></summary> 
		public static EntityField2 UnitCost { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.UnitCost);}}
		/// <summary>Gets the EntityField2 object for the property Weight<br/><br/></summary> 
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Weight);}}
		/// <summary>Gets the EntityField2 object for the property Quantity<br/><br/></summary> 
		public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Quantity);}}
		/// <summary>Gets the EntityField2 object for the property LocalStatus<br/><br/></summary> 
		public static EntityField2 LocalStatus { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.LocalStatus);}}
		/// <summary>Gets the EntityField2 object for the property IsManual<br/><br/></summary> 
		public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.IsManual);}}
		/// <summary>Gets the EntityField2 object for the property HarmonizedCode<br/><br/></summary> 
		public static EntityField2 HarmonizedCode { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.HarmonizedCode);}}
		/// <summary>Gets the EntityField2 object for the property OriginalOrderID<br/><br/></summary> 
		public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.OriginalOrderID);}}
		/// <summary>Gets the EntityField2 object for the property Length<br/><br/></summary> 
		public static EntityField2 Length { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Length);}}
		/// <summary>Gets the EntityField2 object for the property Width<br/><br/></summary> 
		public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Width);}}
		/// <summary>Gets the EntityField2 object for the property Brand<br/><br/></summary> 
		public static EntityField2 Brand { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Brand);}}
		/// <summary>Gets the EntityField2 object for the property Height<br/><br/></summary> 
		public static EntityField2 Height { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Height);}}
		/// <summary>Gets the EntityField2 object for the property Custom1<br/><br/></summary> 
		public static EntityField2 Custom1 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom1);}}
		/// <summary>Gets the EntityField2 object for the property MPN<br/><br/></summary> 
		public static EntityField2 MPN { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.MPN);}}
		/// <summary>Gets the EntityField2 object for the property Custom2<br/><br/></summary> 
		public static EntityField2 Custom2 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom2);}}
		/// <summary>Gets the EntityField2 object for the property Custom3<br/><br/></summary> 
		public static EntityField2 Custom3 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom3);}}
		/// <summary>Gets the EntityField2 object for the property Custom4<br/><br/></summary> 
		public static EntityField2 Custom4 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom4);}}
		/// <summary>Gets the EntityField2 object for the property Custom5<br/><br/></summary> 
		public static EntityField2 Custom5 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom5);}}
		/// <summary>Gets the EntityField2 object for the property Custom6<br/><br/></summary> 
		public static EntityField2 Custom6 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom6);}}
		/// <summary>Gets the EntityField2 object for the property HubItemID<br/><br/></summary> 
		public static EntityField2 HubItemID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.HubItemID);}}
		/// <summary>Gets the EntityField2 object for the property Custom7<br/><br/></summary> 
		public static EntityField2 Custom7 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom7);}}
		/// <summary>Gets the EntityField2 object for the property Custom8<br/><br/></summary> 
		public static EntityField2 Custom8 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom8);}}
		/// <summary>Gets the EntityField2 object for the property Custom9<br/><br/></summary> 
		public static EntityField2 Custom9 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom9);}}
		/// <summary>Gets the EntityField2 object for the property Custom10<br/><br/></summary> 
		public static EntityField2 Custom10 { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.Custom10);}}
		/// <summary>Gets the EntityField2 object for the property StoreOrderItemID<br/><br/></summary> 
		public static EntityField2 StoreOrderItemID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.StoreOrderItemID);}}
		/// <summary>Gets the EntityField2 object for the property OrderItemID<br/><br/></summary> 
		public static EntityField2 OrderItemID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.OrderItemID);}}
		/// <summary>Gets the EntityField2 object for the property LineNumber<br/><br/></summary> 
		public static EntityField2 LineNumber { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.LineNumber);}}
		/// <summary>Gets the EntityField2 object for the property OnlineStatus<br/><br/></summary> 
		public static EntityField2 OnlineStatus { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderItemFieldIndex.OnlineStatus);}}
	}
}
