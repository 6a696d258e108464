namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EndiciaProfileEntity</summary>
	public class EndiciaProfileFields
	{
		/// <summary>Creates a new EndiciaProfileEntity.ShippingProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingProfileID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.ShippingProfileID); } }
		/// <summary>Creates a new EndiciaProfileEntity.EndiciaAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndiciaAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.EndiciaAccountID); } }
		/// <summary>Creates a new EndiciaProfileEntity.StealthPostage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StealthPostage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.StealthPostage); } }
		/// <summary>Creates a new EndiciaProfileEntity.ReferenceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.ReferenceID); } }
		/// <summary>Creates a new EndiciaProfileEntity.ScanBasedReturn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanBasedReturn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.ScanBasedReturn); } }
		/// <summary>Creates a new EndiciaProfileEntity.ReferenceID2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceID2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.ReferenceID2); } }
		/// <summary>Creates a new EndiciaProfileEntity.ReferenceID3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceID3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.ReferenceID3); } }
		/// <summary>Creates a new EndiciaProfileEntity.ReferenceID4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceID4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.ReferenceID4); } }
		/// <summary>Creates a new EndiciaProfileEntity.GroupCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.GroupCode); } }
	}
}
