namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity AmazonOrderItemEntity</summary>
	public class AmazonOrderItemFields
	{
		#region Class Member Declarations
		/// <summary>Gets the Field Instance for OrderItemID_OrderItem.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem
		{
			// Each access builds a new EntityField2 through the factory, so a field taken from
			// here can be aliased or given an expression without touching any other query that
			// reads the same property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.OrderItemID_OrderItem);}
		}
		
		/// <summary>Gets the Field Instance for RowVersion.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is exposed like any other column; this accessor only supplies the field
			// object and does not itself compare or update versions.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.RowVersion);}
		}
		
		/// <summary>Gets the Field Instance for OrderID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// OrderID and OrderItemID_OrderItem are separate accessors backed by separate index
			// values, so picking one for the other targets a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.OrderID);}
		}
		
		/// <summary>Gets the Field Instance for Name.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Name);}
		}
		
		/// <summary>Gets the Field Instance for Code.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Code);}
		}
		
		/// <summary>Gets the Field Instance for SKU.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.SKU);}
		}
		
		/// <summary>Gets the Field Instance for ISBN.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.ISBN);}
		}
		
		/// <summary>Gets the Field Instance for UPC.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.UPC);}
		}
		
		/// <summary>Gets the Field Instance for Description.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			// The factory is keyed by the AmazonOrderItemFieldIndex value, so every getter here
			// has to pass its own entity's index enum; an index from another entity would return
			// another entity's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Description);}
		}
		
		/// <summary>Gets the Field Instance for Location.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Location);}
		}
		
		/// <summary>Gets the Field Instance for Image.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Image);}
		}
		
		/// <summary>Gets the Field Instance for Thumbnail.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Thumbnail);}
		}
		
		/// <summary>Gets the Field Instance for UnitPrice.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.UnitPrice);}
		}
		
		/// <summary>Gets the Field Instance for UnitCost.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.UnitCost);}
		}
		
		/// <summary>Gets the Field Instance for Weight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Weight);}
		}
		
		/// <summary>Gets the Field Instance for Quantity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Quantity);}
		}
		
		/// <summary>Gets the Field Instance for LocalStatus.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus
		{
			// Nothing is cached between calls; reading the same property twice yields two separate
			// field instances, so reference equality between them cannot be relied on.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.LocalStatus);}
		}
		
		/// <summary>Gets the Field Instance for IsManual.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.IsManual);}
		}
		
		/// <summary>Gets the Field Instance for HarmonizedCode.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.HarmonizedCode);}
		}
		
		/// <summary>Gets the Field Instance for OriginalOrderID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID
		{
			// OriginalOrderID is listed among the order item fields and is distinct from OrderID,
			// so a filter on one does not match on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.OriginalOrderID);}
		}
		
		/// <summary>Gets the Field Instance for Length.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Length);}
		}
		
		/// <summary>Gets the Field Instance for Width.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Width);}
		}
		
		/// <summary>Gets the Field Instance for Brand.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Brand);}
		}
		
		/// <summary>Gets the Field Instance for Height.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Height);}
		}
		
		/// <summary>Gets the Field Instance for Custom1.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
		{
			// Custom1 through Custom10 are not contiguous in this class: HubItemID and MPN sit
			// among them, so their index values cannot be assumed to run in sequence.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom1);}
		}
		
		/// <summary>Gets the Field Instance for MPN.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.MPN);}
		}
		
		/// <summary>Gets the Field Instance for Custom2.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom2);}
		}
		
		/// <summary>Gets the Field Instance for Custom3.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom3);}
		}
		
		/// <summary>Gets the Field Instance for Custom4.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom4);}
		}
		
		/// <summary>Gets the Field Instance for Custom5.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom5);}
		}
		
		/// <summary>Gets the Field Instance for Custom6.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom6);}
		}
		
		/// <summary>Gets the Field Instance for HubItemID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID
		{
			// HubItemID has its own index entry between Custom6 and Custom7 and is fetched the
			// same way as the custom fields around it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.HubItemID);}
		}
		
		/// <summary>Gets the Field Instance for Custom7.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom7);}
		}
		
		/// <summary>Gets the Field Instance for Custom8.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom8);}
		}
		
		/// <summary>Gets the Field Instance for Custom9.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom9);}
		}
		
		/// <summary>Gets the Field Instance for Custom10.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.Custom10);}
		}
		
		/// <summary>Gets the Field Instance for StoreOrderItemID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID
		{
			// StoreOrderItemID, OrderItemID and AmazonOrderItemCode are three separate index
			// entries, so joins and filters must name the one they mean.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.StoreOrderItemID);}
		}
		
		/// <summary>Gets the Field Instance for OrderItemID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID
		{
			// This OrderItemID is a different index value from OrderItemID_OrderItem at the top of
			// the class, though both names refer to an order item ID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.OrderItemID);}
		}
		
		/// <summary>Gets the Field Instance for AmazonOrderItemCode.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonOrderItemCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.AmazonOrderItemCode);}
		}
		
		/// <summary>Gets the Field Instance for ASIN.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ASIN
		{
			// ASIN and ConditionNote come last and, unlike the general item fields above, are
			// fields only this entity defines.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.ASIN);}
		}
		
		/// <summary>Gets the Field Instance for ConditionNote.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConditionNote
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderItemFieldIndex.ConditionNote);}
		}
		#endregion
	}
}
