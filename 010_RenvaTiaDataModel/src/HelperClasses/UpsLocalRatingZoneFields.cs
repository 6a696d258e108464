using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsLocalRatingZoneEntity</summary>
	public partial class UpsLocalRatingZoneFields
	{
		/// <summary>Creates a new UpsLocalRatingZoneFields.ZoneID for use in a predicate or sort.</summary>
		public static EntityField2 ZoneID { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFieldIndex.ZoneID); } }

		/// <summary>Creates a new UpsLocalRatingZoneFields.ZoneFileID for use in a predicate or sort.</summary>
		public static EntityField2 ZoneFileID { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFieldIndex.ZoneFileID); } }

		/// <summary>Creates a new UpsLocalRatingZoneFields.OriginZipFloor for use in a predicate or sort.</summary>
		public static EntityField2 OriginZipFloor { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFieldIndex.OriginZipFloor); } }

		/// <summary>Creates a new UpsLocalRatingZoneFields.OriginZipCeiling for use in a predicate or sort.</summary>
		public static EntityField2 OriginZipCeiling { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFieldIndex.OriginZipCeiling); } }

		/// <summary>Creates a new UpsLocalRatingZoneFields.DestinationZipFloor for use in a predicate or sort.</summary>
		public static EntityField2 DestinationZipFloor { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFieldIndex.DestinationZipFloor); } }

		/// <summary>Creates a new UpsLocalRatingZoneFields.DestinationZipCeiling for use in a predicate or sort.</summary>
		public static EntityField2 DestinationZipCeiling { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFieldIndex.DestinationZipCeiling); } }

		/// <summary>Creates a new UpsLocalRatingZoneFields.Service for use in a predicate or sort.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFieldIndex.Service); } }

		/// <summary>Creates a new UpsLocalRatingZoneFields.Zone for use in a predicate or sort.</summary>
		public static EntityField2 Zone { get { return (EntityField2)EntityFieldFactory.Create(UpsLocalRatingZoneFieldIndex.Zone); } }

	}
}
