namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity NeweggOrderItemEntity</summary>
	public class NeweggOrderItemFields
	{
		/// <summary>Creates a new OrderItemID field instance associated with the field: OrderItem.OrderItemID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.OrderItemID_OrderItem);}}
		/// <summary>Creates a new RowVersion field instance for the field 'RowVersion'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.RowVersion);}}
		/// <summary>Creates a new OrderID field instance for the field 'OrderID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.OrderID);}}
		/// <summary>Creates a new Name field instance for the field 'Name'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Name);}}
		/// <summary>Creates a new Code field instance for the field 'Code'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Code);}}
		/// <summary>Creates a new SKU field instance for the field 'SKU'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.SKU);}}
		/// <summary>Creates a new ISBN field instance for the field 'ISBN'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.ISBN);}}
		/// <summary>Creates a new UPC field instance for the field 'UPC'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.UPC);}}
		/// <summary>Creates a new Description field instance for the field 'Description'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Description);}}
		/// <summary>Creates a new Location field instance for the field 'Location'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Location);}}
		/// <summary>Creates a new Image field instance for the field 'Image'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Image);}}
		/// <summary>Creates a new Thumbnail field instance for the field 'Thumbnail'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Thumbnail);}}
		/// <summary>Creates a new UnitPrice field instance for the field 'UnitPrice'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.UnitPrice);}}
		/// <summary>Creates a new UnitCost field instance for the field 'UnitCost'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.UnitCost);}}
		/// <summary>Creates a new Weight field instance for the field 'Weight'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Weight);}}
		/// <summary>Creates a new Quantity field instance for the field 'Quantity'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Quantity);}}
		/// <summary>Creates a new LocalStatus field instance for the field 'LocalStatus'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.LocalStatus);}}
		/// <summary>Creates a new IsManual field instance for the field 'IsManual'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.IsManual);}}
		/// <summary>Creates a new HarmonizedCode field instance for the field 'HarmonizedCode'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.HarmonizedCode);}}
		/// <summary>Creates a new OriginalOrderID field instance for the field 'OriginalOrderID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.OriginalOrderID);}}
		/// <summary>Creates a new Length field instance for the field 'Length'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Length);}}
		/// <summary>Creates a new Width field instance for the field 'Width'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Width);}}
		/// <summary>Creates a new Brand field instance for the field 'Brand'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Brand);}}
		/// <summary>Creates a new Height field instance for the field 'Height'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Height);}}
		/// <summary>Creates a new Custom1 field instance for the field 'Custom1'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom1);}}
		/// <summary>Creates a new MPN field instance for the field 'MPN'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.MPN);}}
		/// <summary>Creates a new Custom2 field instance for the field 'Custom2'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom2);}}
		/// <summary>Creates a new Custom3 field instance for the field 'Custom3'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom3);}}
		/// <summary>Creates a new Custom4 field instance for the field 'Custom4'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom4);}}
		/// <summary>Creates a new Custom5 field instance for the field 'Custom5'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom5);}}
		/// <summary>Creates a new Custom6 field instance for the field 'Custom6'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom6);}}
		/// <summary>Creates a new HubItemID field instance for the field 'HubItemID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.HubItemID);}}
		/// <summary>Creates a new Custom7 field instance for the field 'Custom7'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom7);}}
		/// <summary>Creates a new Custom8 field instance for the field 'Custom8'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom8);}}
		/// <summary>Creates a new Custom9 field instance for the field 'Custom9'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom9);}}
		/// <summary>Creates a new Custom10 field instance for the field 'Custom10'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.Custom10);}}
		/// <summary>Creates a new StoreOrderItemID field instance for the field 'StoreOrderItemID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.StoreOrderItemID);}}
		/// <summary>Creates a new OrderItemID field instance for the field 'OrderItemID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.OrderItemID);}}
		/// <summary>Creates a new SellerPartNumber field instance for the field 'SellerPartNumber'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerPartNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.SellerPartNumber);}}
		/// <summary>Creates a new NeweggItemNumber field instance for the field 'NeweggItemNumber'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NeweggItemNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.NeweggItemNumber);}}
		/// <summary>Creates a new ManufacturerPartNumber field instance for the field 'ManufacturerPartNumber'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManufacturerPartNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.ManufacturerPartNumber);}}
		/// <summary>Creates a new ShippingStatusID field instance for the field 'ShippingStatusID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingStatusID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.ShippingStatusID);}}
		/// <summary>Creates a new ShippingStatusDescription field instance for the field 'ShippingStatusDescription'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingStatusDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.ShippingStatusDescription);}}
		/// <summary>Creates a new QuantityShipped field instance for the field 'QuantityShipped'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantityShipped { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NeweggOrderItemFieldIndex.QuantityShipped);}}
	}
}
