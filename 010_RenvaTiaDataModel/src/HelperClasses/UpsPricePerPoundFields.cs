using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsPricePerPoundEntity</summary>
	public partial class UpsPricePerPoundFields
	{
		/// <summary>Creates a new UpsPricePerPoundFields.UpsPricePerPoundID for use in a predicate or sort.</summary>
		public static EntityField2 UpsPricePerPoundID { get { return (EntityField2)EntityFieldFactory.Create(UpsPricePerPoundFieldIndex.UpsPricePerPoundID); } }

		/// <summary>Creates a new UpsPricePerPoundFields.UpsRateTableID for use in a predicate or sort.</summary>
		public static EntityField2 UpsRateTableID { get { return (EntityField2)EntityFieldFactory.Create(UpsPricePerPoundFieldIndex.UpsRateTableID); } }

		/// <summary>Creates a new UpsPricePerPoundFields.Zone for use in a predicate or sort.</summary>
		public static EntityField2 Zone { get { return (EntityField2)EntityFieldFactory.Create(UpsPricePerPoundFieldIndex.Zone); } }

		/// <summary>Creates a new UpsPricePerPoundFields.Service for use in a predicate or sort.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(UpsPricePerPoundFieldIndex.Service); } }

		/// <summary>Creates a new UpsPricePerPoundFields.Rate for use in a predicate or sort.</summary>
		public static EntityField2 Rate { get { return (EntityField2)EntityFieldFactory.Create(UpsPricePerPoundFieldIndex.Rate); } }

	}
}
