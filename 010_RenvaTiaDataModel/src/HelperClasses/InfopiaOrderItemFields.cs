using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity InfopiaOrderItemEntity
    /// </summary>
    public class InfopiaOrderItemFields
    {
        /// <summary> Returns a new IEntityField2 object for the OrderItemID_OrderItem field.</summary>
        public static EntityField2 OrderItemID_OrderItem { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.OrderItemID_OrderItem);}}
        /// <summary> Returns a new IEntityField2 object for the RowVersion field.</summary>
        public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.RowVersion);}}
        /// <summary> Returns a new IEntityField2 object for the OrderID field.</summary>
        public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.OrderID);}}
        /// <summary> Returns a new IEntityField2 object for the Name field.</summary>
        public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Name);}}
        /// <summary> Returns a new IEntityField2 object for the Code field.</summary>
        public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Code);}}
        /// <summary> Returns a new IEntityField2 object for the SKU field.</summary>
        public static EntityField2 SKU { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.SKU);}}
        /// <summary> Returns a new IEntityField2 object for the ISBN field.</summary>
        public static EntityField2 ISBN { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.ISBN);}}
        /// <summary> Returns a new IEntityField2 object for the UPC field.</summary>
        public static EntityField2 UPC { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.UPC);}}
        /// <summary> Returns a new IEntityField2 object for the Description field.</summary>
        public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Description);}}
        /// <summary> Returns a new IEntityField2 object for the Location field.</summary>
        public static EntityField2 Location { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Location);}}
        /// <summary> Returns a new IEntityField2 object for the Image field.</summary>
        public static EntityField2 Image { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Image);}}
        /// <summary> Returns a new IEntityField2 object for the Thumbnail field.</summary>
        public static EntityField2 Thumbnail { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Thumbnail);}}
        /// <summary> Returns a new IEntityField2 object for the UnitPrice field.</summary>
        public static EntityField2 UnitPrice { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.UnitPrice);}}
        /// <summary> Returns a new IEntityField2 object for the UnitCost field.</summary>
        public static EntityField2 UnitCost { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.UnitCost);}}
        /// <summary> Returns a new IEntityField2 object for the Weight field.</summary>
        public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Weight);}}
        /// <summary> Returns a new IEntityField2 object for the Quantity field.</summary>
        public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Quantity);}}
        /// <summary> Returns a new IEntityField2 object for the LocalStatus field.</summary>
        public static EntityField2 LocalStatus { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.LocalStatus);}}
        /// <summary> Returns a new IEntityField2 object for the IsManual field.</summary>
        public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.IsManual);}}
        /// <summary> Returns a new IEntityField2 object for the HarmonizedCode field.</summary>
        public static EntityField2 HarmonizedCode { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.HarmonizedCode);}}
        /// <summary> Returns a new IEntityField2 object for the OriginalOrderID field.</summary>
        public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.OriginalOrderID);}}
        /// <summary> Returns a new IEntityField2 object for the Length field.</summary>
        public static EntityField2 Length { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Length);}}
        /// <summary> Returns a new IEntityField2 object for the Width field.</summary>
        public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Width);}}
        /// <summary> Returns a new IEntityField2 object for the Brand field.</summary>
        public static EntityField2 Brand { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Brand);}}
        /// <summary> Returns a new IEntityField2 object for the Height field.</summary>
        public static EntityField2 Height { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Height);}}
        /// <summary> Returns a new IEntityField2 object for the Custom1 field.</summary>
        public static EntityField2 Custom1 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom1);}}
        /// <summary> Returns a new IEntityField2 object for the MPN field.</summary>
        public static EntityField2 MPN { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.MPN);}}
        /// <summary> Returns a new IEntityField2 object for the Custom2 field.</summary>
        public static EntityField2 Custom2 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom2);}}
        /// <summary> Returns a new IEntityField2 object for the Custom3 field.</summary>
        public static EntityField2 Custom3 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom3);}}
        /// <summary> Returns a new IEntityField2 object for the Custom4 field.</summary>
        public static EntityField2 Custom4 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom4);}}
        /// <summary> Returns a new IEntityField2 object for the Custom5 field.</summary>
        public static EntityField2 Custom5 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom5);}}
        /// <summary> Returns a new IEntityField2 object for the Custom6 field.</summary>
        public static EntityField2 Custom6 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom6);}}
        /// <summary> Returns a new IEntityField2 object for the HubItemID field.</summary>
        public static EntityField2 HubItemID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.HubItemID);}}
        /// <summary> Returns a new IEntityField2 object for the Custom7 field.</summary>
        public static EntityField2 Custom7 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom7);}}
        /// <summary> Returns a new IEntityField2 object for the Custom8 field.</summary>
        public static EntityField2 Custom8 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom8);}}
        /// <summary> Returns a new IEntityField2 object for the Custom9 field.</summary>
        public static EntityField2 Custom9 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom9);}}
        /// <summary> Returns a new IEntityField2 object for the Custom10 field.</summary>
        public static EntityField2 Custom10 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Custom10);}}
        /// <summary> Returns a new IEntityField2 object for the StoreOrderItemID field.</summary>
        public static EntityField2 StoreOrderItemID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.StoreOrderItemID);}}
        /// <summary> Returns a new IEntityField2 object for the OrderItemID field.</summary>
        public static EntityField2 OrderItemID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.OrderItemID);}}
        /// <summary> Returns a new IEntityField2 object for the Marketplace field.</summary>
        public static EntityField2 Marketplace { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.Marketplace);}}
        /// <summary> Returns a new IEntityField2 object for the MarketplaceItemID field.</summary>
        public static EntityField2 MarketplaceItemID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.MarketplaceItemID);}}
        /// <summary> Returns a new IEntityField2 object for the BuyerID field.</summary>
        public static EntityField2 BuyerID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaOrderItemFieldIndex.BuyerID);}}
    }
}
