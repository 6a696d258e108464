using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsPackageRateEntity</summary>
	public partial class UpsPackageRateFields
	{
		/// <summary>Creates a new UpsPackageRateFields.UpsPackageRateID for use in a predicate or sort.</summary>
		public static EntityField2 UpsPackageRateID { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageRateFieldIndex.UpsPackageRateID); } }

		/// <summary>Creates a new UpsPackageRateFields.UpsRateTableID for use in a predicate or sort.</summary>
		public static EntityField2 UpsRateTableID { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageRateFieldIndex.UpsRateTableID); } }

		/// <summary>Creates a new UpsPackageRateFields.Zone for use in a predicate or sort.</summary>
		public static EntityField2 Zone { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageRateFieldIndex.Zone); } }

		/// <summary>Creates a new UpsPackageRateFields.WeightInPounds for use in a predicate or sort.</summary>
		public static EntityField2 WeightInPounds { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageRateFieldIndex.WeightInPounds); } }

		/// <summary>Creates a new UpsPackageRateFields.Service for use in a predicate or sort.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageRateFieldIndex.Service); } }

		/// <summary>Creates a new UpsPackageRateFields.Rate for use in a predicate or sort.</summary>
		public static EntityField2 Rate { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageRateFieldIndex.Rate); } }

	}
}
