using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsRateTableEntity</summary>
	public partial class UpsRateTableFields
	{
		/// <summary>Creates a new UpsRateTableFields.UpsRateTableID for use in a predicate or sort.</summary>
		public static EntityField2 UpsRateTableID { get { return (EntityField2)EntityFieldFactory.Create(UpsRateTableFieldIndex.UpsRateTableID); } }

		/// <summary>Creates a new UpsRateTableFields.UploadDate for use in a predicate or sort.</summary>
		public static EntityField2 UploadDate { get { return (EntityField2)EntityFieldFactory.Create(UpsRateTableFieldIndex.UploadDate); } }

	}
}
