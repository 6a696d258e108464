using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ShopifyOrderSearchEntity</summary>
	public class ShopifyOrderSearchFields
	{
		/// <summary> Creates a new ShopifyOrderSearchID field instance</summary>
		public static EntityField2 ShopifyOrderSearchID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderSearchFieldIndex.ShopifyOrderSearchID);}}
		/// <summary> Creates a new OrderID field instance</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderSearchFieldIndex.OrderID);}}
		/// <summary> Creates a new ShopifyOrderID field instance</summary>
		public static EntityField2 ShopifyOrderID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderSearchFieldIndex.ShopifyOrderID);}}
		/// <summary> Creates a new OriginalOrderID field instance</summary>
		public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(ShopifyOrderSearchFieldIndex.OriginalOrderID);}}
	}
}
