using RenvaTia.Data.Model.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity WalmartOrderSearchEntity</summary>
	public class WalmartOrderSearchFields
	{
		/// <summary>Creates a new WalmartOrderSearchFields class</summary>
		public WalmartOrderSearchFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the property WalmartOrderSearchID<br/><br/></summary> 
		public static EntityField2 WalmartOrderSearchID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderSearchFieldIndex.WalmartOrderSearchID); }}
		/// <summary>Gets the EntityField2 object for the property OrderID<br/><br/></summary> 
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderSearchFieldIndex.OrderID);}}
		/// <summary>Gets the EntityField2 object for the property PurchaseOrderID<br/><br/></summary> 
		public static EntityField2 PurchaseOrderID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderSearchFieldIndex.PurchaseOrderID);}}
		/// <summary>Gets the EntityField2 object for the property OriginalOrderID<br/><br/></summary> 
		public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderSearchFieldIndex.OriginalOrderID);}}
		/// <summary>Gets the EntityField2 object for the property CustomerOrderID<br/><br/></summary> 
		public static EntityField2 CustomerOrderID { get { return (EntityField2)EntityFieldFactory.Create(WalmartOrderSearchFieldIndex.CustomerOrderID);}}
	}
}
