using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsLocalRatingZoneFileEntity</summary>
	public partial class UpsLocalRatingZoneFileFields
	{
		/// <summary>Creates a new UpsLocalRatingZoneFileFields.ZoneFileID for use in a predicate or sort.</summary>
		public static EntityField2 ZoneFileID { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFileFieldIndex.ZoneFileID); } }

		/// <summary>Creates a new UpsLocalRatingZoneFileFields.UploadDate for use in a predicate or sort.</summary>
		public static EntityField2 UploadDate { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFileFieldIndex.UploadDate); } }

		/// <summary>Creates a new UpsLocalRatingZoneFileFields.FileContent for use in a predicate or sort.</summary>
		public static EntityField2 FileContent { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFileFieldIndex.FileContent); } }

	}
}
