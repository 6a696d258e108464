namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity AmazonSFPServiceTypeEntity</summary>
	public class AmazonSFPServiceTypeFields
	{
		#region Class Member Declarations
		/// <summary>Gets the Field Instance for AmazonSFPServiceTypeID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonSFPServiceTypeID
		{
			// Each getter returns a new instance, so adding conditions or aliases to the field
			// changes no shared state.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPServiceTypeFieldIndex.AmazonSFPServiceTypeID);}
		}
		
		/// <summary>Gets the Field Instance for ApiValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiValue
		{
			// ApiValue and PlatformApiCode are separate columns with separate index values;
			// reading one does not give the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPServiceTypeFieldIndex.ApiValue);}
		}
		
		/// <summary>Gets the Field Instance for Description.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPServiceTypeFieldIndex.Description);}
		}
		
		/// <summary>Gets the Field Instance for PlatformApiCode.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformApiCode
		{
			// This cast holds only as long as the factory keeps producing EntityField2 for this
			// enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSFPServiceTypeFieldIndex.PlatformApiCode);}
		}
		#endregion
	}
}
