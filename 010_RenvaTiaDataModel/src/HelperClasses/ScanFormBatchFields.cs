namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ScanFormBatchEntity</summary>
	public class ScanFormBatchFields
	{
		/// <summary>Creates a new ScanFormBatchEntity.ScanFormBatchID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanFormBatchID
		{
			// Like the other getters, this casts the factory result to EntityField2, so the
			// factory must return that type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ScanFormBatchFieldIndex.ScanFormBatchID);}
		}
		/// <summary>Creates a new ScanFormBatchEntity.ShipmentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ScanFormBatchFieldIndex.ShipmentType);}
		}
		/// <summary>Creates a new ScanFormBatchEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			// CreatedDate and ShipmentCount are separate indexes, so sorting by date leaves the
			// count order unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ScanFormBatchFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new ScanFormBatchEntity.ShipmentCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ScanFormBatchFieldIndex.ShipmentCount);}
		}
	}
}
