using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UspsScanFormEntity</summary>
	public partial class UspsScanFormFields
	{
		/// <summary>Creates a new UspsScanFormFields.UspsScanFormID for use in a predicate or sort.</summary>
		public static EntityField2 UspsScanFormID { get { return (EntityField2)EntityFieldFactory.Create(UspsScanFormFieldIndex.UspsScanFormID); } }

		/// <summary>Creates a new UspsScanFormFields.UspsAccountID for use in a predicate or sort.</summary>
		public static EntityField2 UspsAccountID { get { return (EntityField2)EntityFieldFactory.Create(UspsScanFormFieldIndex.UspsAccountID); } }

		/// <summary>Creates a new UspsScanFormFields.ScanFormTransactionID for use in a predicate or sort.</summary>
		public static EntityField2 ScanFormTransactionID { get { return (EntityField2)EntityFieldFactory.Create(UspsScanFormFieldIndex.ScanFormTransactionID); } }

		/// <summary>Creates a new UspsScanFormFields.ScanFormUrl for use in a predicate or sort.</summary>
		public static EntityField2 ScanFormUrl { get { return (EntityField2)EntityFieldFactory.Create(UspsScanFormFieldIndex.ScanFormUrl); } }

		/// <summary>Creates a new UspsScanFormFields.CreatedDate for use in a predicate or sort.</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(UspsScanFormFieldIndex.CreatedDate); } }

		/// <summary>Creates a new UspsScanFormFields.ScanFormBatchID for use in a predicate or sort.</summary>
		public static EntityField2 ScanFormBatchID { get { return (EntityField2)EntityFieldFactory.Create(UspsScanFormFieldIndex.ScanFormBatchID); } }

		/// <summary>Creates a new UspsScanFormFields.Description for use in a predicate or sort.</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(UspsScanFormFieldIndex.Description); } }

	}
}
