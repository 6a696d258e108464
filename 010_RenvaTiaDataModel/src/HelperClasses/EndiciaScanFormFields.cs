namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EndiciaScanFormEntity</summary>
	public class EndiciaScanFormFields
	{
		/// <summary>Creates a new EndiciaScanFormEntity.EndiciaScanFormID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndiciaScanFormID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaScanFormFieldIndex.EndiciaScanFormID); } }
		/// <summary>Creates a new EndiciaScanFormEntity.EndiciaAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndiciaAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaScanFormFieldIndex.EndiciaAccountID); } }
		/// <summary>Creates a new EndiciaScanFormEntity.EndiciaAccountNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndiciaAccountNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaScanFormFieldIndex.EndiciaAccountNumber); } }
		/// <summary>Creates a new EndiciaScanFormEntity.SubmissionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubmissionID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaScanFormFieldIndex.SubmissionID); } }
		/// <summary>Creates a new EndiciaScanFormEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaScanFormFieldIndex.CreatedDate); } }
		/// <summary>Creates a new EndiciaScanFormEntity.ScanFormBatchID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanFormBatchID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaScanFormFieldIndex.ScanFormBatchID); } }
		/// <summary>Creates a new EndiciaScanFormEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaScanFormFieldIndex.Description); } }
	}
}
