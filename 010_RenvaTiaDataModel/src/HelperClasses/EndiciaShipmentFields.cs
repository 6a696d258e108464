namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EndiciaShipmentEntity</summary>
	public class EndiciaShipmentFields
	{
		/// <summary>Creates a new EndiciaShipmentEntity.ShipmentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.ShipmentID); } }
		/// <summary>Creates a new EndiciaShipmentEntity.EndiciaAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndiciaAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.EndiciaAccountID); } }
		/// <summary>Creates a new EndiciaShipmentEntity.OriginalEndiciaAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalEndiciaAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.OriginalEndiciaAccountID); } }
		/// <summary>Creates a new EndiciaShipmentEntity.StealthPostage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StealthPostage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.StealthPostage); } }
		/// <summary>Creates a new EndiciaShipmentEntity.ReferenceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.ReferenceID); } }
		/// <summary>Creates a new EndiciaShipmentEntity.TransactionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.TransactionID); } }
		/// <summary>Creates a new EndiciaShipmentEntity.RefundFormID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefundFormID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.RefundFormID); } }
		/// <summary>Creates a new EndiciaShipmentEntity.ScanFormBatchID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanFormBatchID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.ScanFormBatchID); } }
		/// <summary>Creates a new EndiciaShipmentEntity.ScanBasedReturn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanBasedReturn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.ScanBasedReturn); } }
		/// <summary>Creates a new EndiciaShipmentEntity.RequestedLabelFormat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedLabelFormat { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.RequestedLabelFormat); } }
		/// <summary>Creates a new EndiciaShipmentEntity.Insurance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Insurance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.Insurance); } }
		/// <summary>Creates a new EndiciaShipmentEntity.ReferenceID2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceID2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.ReferenceID2); } }
		/// <summary>Creates a new EndiciaShipmentEntity.ReferenceID3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceID3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.ReferenceID3); } }
		/// <summary>Creates a new EndiciaShipmentEntity.ReferenceID4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceID4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.ReferenceID4); } }
		/// <summary>Creates a new EndiciaShipmentEntity.GroupCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaShipmentFieldIndex.GroupCode); } }
	}
}
