namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity AmazonSFPShipmentEntity</summary>
	public class AmazonSFPShipmentFields
	{
		#region Class Member Declarations
		/// <summary>Gets the Field Instance for ShipmentID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentID
		{
			// ShipmentID is taken from AmazonSFPShipmentFieldIndex; the factory picks the entity
			// from which enum type is passed, so a same-named field from another class points
			// somewhere else.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.ShipmentID);}
		}
		
		/// <summary>Gets the Field Instance for CarrierName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CarrierName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.CarrierName);}
		}
		
		/// <summary>Gets the Field Instance for ShippingServiceName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingServiceName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.ShippingServiceName);}
		}
		
		/// <summary>Gets the Field Instance for ShippingServiceID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingServiceID
		{
			// ShippingServiceID here is the shipment's own column, separate from the one on the
			// profile entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.ShippingServiceID);}
		}
		
		/// <summary>Gets the Field Instance for InsuranceValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsuranceValue
		{
			// InsuranceValue, DeclaredValue and Insurance are three distinct fields, and a filter
			// on one does not act on the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.InsuranceValue);}
		}
		
		/// <summary>Gets the Field Instance for DimsProfileID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsProfileID
		{
			// The Dims fields are separate columns; changing DimsProfileID through a query built
			// here does not change the length, width, height or weight fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DimsProfileID);}
		}
		
		/// <summary>Gets the Field Instance for DimsLength.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsLength
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DimsLength);}
		}
		
		/// <summary>Gets the Field Instance for DimsWidth.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsWidth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DimsWidth);}
		}
		
		/// <summary>Gets the Field Instance for DimsHeight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsHeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DimsHeight);}
		}
		
		/// <summary>Gets the Field Instance for DimsWeight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsWeight
		{
			// DimsWeight and DimsAddWeight are separate columns, so any total weight has to be
			// formed in the query from both fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DimsWeight);}
		}
		
		/// <summary>Gets the Field Instance for DimsAddWeight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsAddWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DimsAddWeight);}
		}
		
		/// <summary>Gets the Field Instance for DeliveryExperience.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryExperience
		{
			// This DeliveryExperience is stored on the shipment, separately from the profile's
			// field of the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DeliveryExperience);}
		}
		
		/// <summary>Gets the Field Instance for DeclaredValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeclaredValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DeclaredValue);}
		}
		
		/// <summary>Gets the Field Instance for AmazonUniqueShipmentID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonUniqueShipmentID
		{
			// AmazonUniqueShipmentID and DalvaVelLabelID are separate columns, and neither is
			// the ShipmentID key above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.AmazonUniqueShipmentID);}
		}
		
		/// <summary>Gets the Field Instance for Insurance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Insurance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.Insurance);}
		}
		
		/// <summary>Gets the Field Instance for Reference1.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reference1
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.Reference1);}
		}
		
		/// <summary>Gets the Field Instance for RequestedLabelFormat.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedLabelFormat
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.RequestedLabelFormat);}
		}
		
		/// <summary>Gets the Field Instance for DalvaVelLabelID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalvaVelLabelID
		{
			// Like every accessor in these classes, this one returns a new field on each call with
			// no caching.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPShipmentFieldIndex.DalvaVelLabelID);}
		}
		#endregion
	}
}
