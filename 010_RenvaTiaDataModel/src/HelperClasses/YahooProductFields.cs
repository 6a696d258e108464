using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity YahooProductEntity</summary>
	public partial class YahooProductFields
	{
		/// <summary>Creates a new YahooProductFields.StoreID for use in a predicate or sort.</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(YahooProductFieldIndex.StoreID); } }

		/// <summary>Creates a new YahooProductFields.YahooProductID for use in a predicate or sort.</summary>
		public static EntityField2 YahooProductID { get { return (EntityField2)EntityFieldFactory.Create(YahooProductFieldIndex.YahooProductID); } }

		/// <summary>Creates a new YahooProductFields.Weight for use in a predicate or sort.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(YahooProductFieldIndex.Weight); } }

	}
}
