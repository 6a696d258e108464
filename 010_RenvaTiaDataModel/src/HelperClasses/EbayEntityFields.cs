namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity EbayOrderItemEntity
    /// </summary>
    public class EbayOrderItemFields
    {
        /// <summary>Creates a new EbayOrderItemFields.OrderItemID_OrderItem field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.OrderItemID_OrderItem);}}
        /// <summary>Creates a new EbayOrderItemFields.RowVersion field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.RowVersion);}}
        /// <summary>Creates a new EbayOrderItemFields.OrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.OrderID);}}
        /// <summary>Creates a new EbayOrderItemFields.Name field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Name);}}
        /// <summary>Creates a new EbayOrderItemFields.Code field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Code);}}
        /// <summary>Creates a new EbayOrderItemFields.SKU field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.SKU);}}
        /// <summary>Creates a new EbayOrderItemFields.ISBN field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.ISBN);}}
        /// <summary>Creates a new EbayOrderItemFields.UPC field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.UPC);}}
        /// <summary>Creates a new EbayOrderItemFields.Description field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Description);}}
        /// <summary>Creates a new EbayOrderItemFields.Location field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Location);}}
        /// <summary>Creates a new EbayOrderItemFields.Image field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Image);}}
        /// <summary>Creates a new EbayOrderItemFields.Thumbnail field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Thumbnail);}}
        /// <summary>Creates a new EbayOrderItemFields.UnitPrice field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.UnitPrice);}}
        /// <summary>Creates a new EbayOrderItemFields.UnitCost field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.UnitCost);}}
        /// <summary>Creates a new EbayOrderItemFields.Weight field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Weight);}}
        /// <summary>Creates a new EbayOrderItemFields.Quantity field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Quantity);}}
        /// <summary>Creates a new EbayOrderItemFields.LocalStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.LocalStatus);}}
        /// <summary>Creates a new EbayOrderItemFields.IsManual field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.IsManual);}}
        /// <summary>Creates a new EbayOrderItemFields.HarmonizedCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.HarmonizedCode);}}
        /// <summary>Creates a new EbayOrderItemFields.OriginalOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.OriginalOrderID);}}
        /// <summary>Creates a new EbayOrderItemFields.Length field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Length);}}
        /// <summary>Creates a new EbayOrderItemFields.Width field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Width);}}
        /// <summary>Creates a new EbayOrderItemFields.Brand field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Brand);}}
        /// <summary>Creates a new EbayOrderItemFields.Height field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Height);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom1 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom1);}}
        /// <summary>Creates a new EbayOrderItemFields.MPN field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.MPN);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom2 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom2);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom3 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom3);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom4 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom4);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom5 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom5);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom6 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom6);}}
        /// <summary>Creates a new EbayOrderItemFields.HubItemID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.HubItemID);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom7 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom7);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom8 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom8);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom9 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom9);}}
        /// <summary>Creates a new EbayOrderItemFields.Custom10 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.Custom10);}}
        /// <summary>Creates a new EbayOrderItemFields.StoreOrderItemID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.StoreOrderItemID);}}
        /// <summary>Creates a new EbayOrderItemFields.OrderItemID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.OrderItemID);}}
        /// <summary>Creates a new EbayOrderItemFields.LocalEbayOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalEbayOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.LocalEbayOrderID);}}
        /// <summary>Creates a new EbayOrderItemFields.EbayItemID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayItemID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.EbayItemID);}}
        /// <summary>Creates a new EbayOrderItemFields.EbayTransactionID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayTransactionID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.EbayTransactionID);}}
        /// <summary>Creates a new EbayOrderItemFields.SellingManagerRecord field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellingManagerRecord { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.SellingManagerRecord);}}
        /// <summary>Creates a new EbayOrderItemFields.EffectiveCheckoutStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EffectiveCheckoutStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.EffectiveCheckoutStatus);}}
        /// <summary>Creates a new EbayOrderItemFields.EffectivePaymentMethod field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EffectivePaymentMethod { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.EffectivePaymentMethod);}}
        /// <summary>Creates a new EbayOrderItemFields.PaymentStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.PaymentStatus);}}
        /// <summary>Creates a new EbayOrderItemFields.PaymentMethod field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethod { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.PaymentMethod);}}
        /// <summary>Creates a new EbayOrderItemFields.CompleteStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompleteStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.CompleteStatus);}}
        /// <summary>Creates a new EbayOrderItemFields.FeedbackLeftType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackLeftType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.FeedbackLeftType);}}
        /// <summary>Creates a new EbayOrderItemFields.FeedbackLeftComments field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackLeftComments { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.FeedbackLeftComments);}}
        /// <summary>Creates a new EbayOrderItemFields.FeedbackReceivedType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackReceivedType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.FeedbackReceivedType);}}
        /// <summary>Creates a new EbayOrderItemFields.FeedbackReceivedComments field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackReceivedComments { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.FeedbackReceivedComments);}}
        /// <summary>Creates a new EbayOrderItemFields.MyEbayPaid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MyEbayPaid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.MyEbayPaid);}}
        /// <summary>Creates a new EbayOrderItemFields.MyEbayShipped field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MyEbayShipped { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.MyEbayShipped);}}
        /// <summary>Creates a new EbayOrderItemFields.PayPalTransactionID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalTransactionID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.PayPalTransactionID);}}
        /// <summary>Creates a new EbayOrderItemFields.PayPalAddressStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalAddressStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.PayPalAddressStatus);}}
        /// <summary>Creates a new EbayOrderItemFields.ExtendedOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtendedOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderItemFieldIndex.ExtendedOrderID);}}
    }

    /// <summary>
    /// Creates EntityField instances of the Target type for each of the fields in this entity
    /// </summary>
    public class EbayOrderSearchFields
    {
        /// <summary>Creates a new EbayOrderSearchFields.EbayOrderSearchID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayOrderSearchID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderSearchFieldIndex.EbayOrderSearchID);}}
        /// <summary>Creates a new EbayOrderSearchFields.OrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderSearchFieldIndex.OrderID);}}
        /// <summary>Creates a new EbayOrderSearchFields.EbayOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderSearchFieldIndex.EbayOrderID);}}
        /// <summary>Creates a new EbayOrderSearchFields.EbayBuyerID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayBuyerID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderSearchFieldIndex.EbayBuyerID);}}
        /// <summary>Creates a new EbayOrderSearchFields.SellingManagerRecord field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellingManagerRecord { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderSearchFieldIndex.SellingManagerRecord);}}
        /// <summary>Creates a new EbayOrderSearchFields.OriginalOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderSearchFieldIndex.OriginalOrderID);}}
        /// <summary>Creates a new EbayOrderSearchFields.ExtendedOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtendedOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderSearchFieldIndex.ExtendedOrderID);}}
    }
}
