using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsRateSurchargeEntity</summary>
	public partial class UpsRateSurchargeFields
	{
		/// <summary>Creates a new UpsRateSurchargeFields.UpsRateSurchargeID for use in a predicate or sort.</summary>
		public static EntityField2 UpsRateSurchargeID { get { return (EntityField2)EntityFieldFactory.Create(UpsRateSurchargeFieldIndex.UpsRateSurchargeID); } }

		/// <summary>Creates a new UpsRateSurchargeFields.UpsRateTableID for use in a predicate or sort.</summary>
		public static EntityField2 UpsRateTableID { get { return (EntityField2)EntityFieldFactory.Create(UpsRateSurchargeFieldIndex.UpsRateTableID); } }

		/// <summary>Creates a new UpsRateSurchargeFields.SurchargeType for use in a predicate or sort.</summary>
		public static EntityField2 SurchargeType { get { return (EntityField2)EntityFieldFactory.Create(UpsRateSurchargeFieldIndex.SurchargeType); } }

		/// <summary>Creates a new UpsRateSurchargeFields.Amount for use in a predicate or sort.</summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(UpsRateSurchargeFieldIndex.Amount); } }

	}
}
