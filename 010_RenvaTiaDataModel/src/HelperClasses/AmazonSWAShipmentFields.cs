namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity AmazonSWAShipmentEntity
	/// </summary>
	public class AmazonSWAShipmentFields
	{
		#region Class Property Declarations

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.ShipmentID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentID
		{
			// Every accessor in this class calls the factory on each read and keeps nothing, so
			// two reads hand back two separate calls' results. Callers should not expect a value
			// set on one of them to show up on the next read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.ShipmentID); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.AmazonSWAAccountID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonSWAAccountID
		{
			// The enum member passed to the factory is what picks the column. The property name
			// plays no part in it, so renaming a property alone leaves the mapped field unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.AmazonSWAAccountID); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.Service</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Service
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.Service); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.RequestedLabelFormat</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedLabelFormat
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.RequestedLabelFormat); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.DalvaVelLabelID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalvaVelLabelID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.DalvaVelLabelID); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.DimsProfileID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsProfileID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.DimsProfileID); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.DimsLength</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsLength
		{
			// DimsLength, DimsWidth and DimsHeight are three separate fields. A filter on one of
			// them does not cover the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.DimsLength); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.DimsWidth</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsWidth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.DimsWidth); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.DimsHeight</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsHeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.DimsHeight); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.DimsAddWeight</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsAddWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.DimsAddWeight); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.DimsWeight</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.DimsWeight); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.InsuranceValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsuranceValue
		{
			// InsuranceValue and Insurance come from two different index members, so they are two
			// distinct fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.InsuranceValue); }
		}

		/// <summary> 
		/// Property which represents the field AmazonSWAShipment.Insurance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Insurance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAShipmentFieldIndex.Insurance); }
		}

		#endregion

		#region Custom Entity Field Code

		#endregion

	}
}
