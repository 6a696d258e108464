namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity AmazonSFPProfileEntity</summary>
	public class AmazonSFPProfileFields
	{
		#region Class Member Declarations
		/// <summary>Gets the Field Instance for ShippingProfileID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingProfileID
		{
			// ShippingProfileID is read from AmazonSFPProfileFieldIndex; the shipment class has a
			// ShippingServiceID of the same name but its own index enum, so the two are not
			// interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPProfileFieldIndex.ShippingProfileID);}
		}
		
		/// <summary>Gets the Field Instance for DeliveryExperience.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryExperience
		{
			// DeliveryExperience also exists on the shipment entity; this accessor gives the
			// profile's column only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPProfileFieldIndex.DeliveryExperience);}
		}
		
		/// <summary>Gets the Field Instance for ShippingServiceID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingServiceID
		{
			// The profile and the shipment each carry a ShippingServiceID, and a comparison
			// between them needs both fields taken from their own classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPProfileFieldIndex.ShippingServiceID);}
		}
		
		/// <summary>Gets the Field Instance for Reference1.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reference1
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPProfileFieldIndex.Reference1);}
		}
		#endregion
	}
}
