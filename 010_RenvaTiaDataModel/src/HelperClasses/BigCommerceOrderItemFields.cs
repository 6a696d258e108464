namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity BigCommerceOrderItemEntity</summary>
	public class BigCommerceOrderItemFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the OrderItemID_OrderItem field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.OrderItemID_OrderItem);	} }
		/// <summary>Returns a new IEntityField2 object for the RowVersion field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.RowVersion);	} }
		/// <summary>Returns a new IEntityField2 object for the OrderID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.OrderID);	}	}
		/// <summary>Returns a new IEntityField2 object for the Name field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Name);	} }
		/// <summary>Returns a new IEntityField2 object for the Code field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Code);	} }
		/// <summary>Returns a new IEntityField2 object for the SKU field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.SKU);	} }
		/// <summary>Returns a new IEntityField2 object for the ISBN field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.ISBN);	} }
		/// <summary>Returns a new IEntityField2 object for the UPC field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.UPC);	} }
		/// <summary>Returns a new IEntityField2 object for the Description field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Description);	} }
		/// <summary>Returns a new IEntityField2 object for the Location field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Location);	} }
		/// <summary>Returns a new IEntityField2 object for the Image field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Image);	} }
		/// <summary>Returns a new IEntityField2 object for the Thumbnail field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Thumbnail);	} }
		/// <summary>Returns a new IEntityField2 object for the UnitPrice field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.UnitPrice);	} }
		/// <summary>Returns a new IEntityField2 object for the UnitCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.UnitCost);	} }
		/// <summary>Returns a new IEntityField2 object for the Weight field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Weight);	} }
		/// <summary>Returns a new IEntityField2 object for the Quantity field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Quantity);	} }
		/// <summary>Returns a new IEntityField2 object for the LocalStatus field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.LocalStatus);	} }
		/// <summary>Returns a new IEntityField2 object for the IsManual field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.IsManual);	} }
		/// <summary>Returns a new IEntityField2 object for the HarmonizedCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.HarmonizedCode);	} }
		/// <summary>Returns a new IEntityField2 object for the OriginalOrderID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.OriginalOrderID);	} }
		/// <summary>Returns a new IEntityField2 object for the Length field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Length);	} }
		/// <summary>Returns a new IEntityField2 object for the Width field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Width);	} }
		/// <summary>Returns a new IEntityField2 object for the Brand field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Brand);	} }
		/// <summary>Returns a new IEntityField2 object for the Height field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Height);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom1);	} }
		/// <summary>Returns a new IEntityField2 object for the MPN field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.MPN);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom2 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom2);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom3 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom3);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom4 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom4);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom5 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom5);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom6 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom6);	} }
		/// <summary>Returns a new IEntityField2 object for the HubItemID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.HubItemID);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom7 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom7);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom8 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom8);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom9 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom9);	} }
		/// <summary>Returns a new IEntityField2 object for the Custom10 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.Custom10);	} }
		/// <summary>Returns a new IEntityField2 object for the StoreOrderItemID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.StoreOrderItemID);	} }
		/// <summary>Returns a new IEntityField2 object for the OrderItemID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.OrderItemID);	} }
		/// <summary>Returns a new IEntityField2 object for the OrderAddressID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderAddressID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.OrderAddressID);	} }
		/// <summary>Returns a new IEntityField2 object for the OrderProductID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderProductID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.OrderProductID);	} }
		/// <summary>Returns a new IEntityField2 object for the IsDigitalItem field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDigitalItem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.IsDigitalItem);	} }
		/// <summary>Returns a new IEntityField2 object for the EventDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.EventDate);	} }
		/// <summary>Returns a new IEntityField2 object for the EventName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.EventName);	} }
		/// <summary>Returns a new IEntityField2 object for the ParentOrderProductID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentOrderProductID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BigCommerceOrderItemFieldIndex.ParentOrderProductID);	} }
		#endregion
	}
}
