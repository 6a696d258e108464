using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity YahooOrderSearchEntity</summary>
	public partial class YahooOrderSearchFields
	{
		/// <summary>Creates a new YahooOrderSearchFields.YahooOrderSearchID for use in a predicate or sort.</summary>
		public static EntityField2 YahooOrderSearchID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderSearchFieldIndex.YahooOrderSearchID); } }

		/// <summary>Creates a new YahooOrderSearchFields.OrderID for use in a predicate or sort.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderSearchFieldIndex.OrderID); } }

		/// <summary>Creates a new YahooOrderSearchFields.YahooOrderID for use in a predicate or sort.</summary>
		public static EntityField2 YahooOrderID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderSearchFieldIndex.YahooOrderID); } }

		/// <summary>Creates a new YahooOrderSearchFields.OriginalOrderID for use in a predicate or sort.</summary>
		public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(YahooOrderSearchFieldIndex.OriginalOrderID); } }

	}
}
