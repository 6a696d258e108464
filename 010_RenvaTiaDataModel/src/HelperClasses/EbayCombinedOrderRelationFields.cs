using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EbayCombinedOrderRelationEntity</summary>
	public class EbayCombinedOrderRelationFields
	{ 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the EbayCombinedOrderRelationEntity.EbayCombinedOrderRelationID field.</summary>
		public static EntityField2 EbayCombinedOrderRelationID { get { return (EntityField2)EntityFieldFactory.Create(EbayCombinedOrderRelationFieldIndex.EbayCombinedOrderRelationID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayCombinedOrderRelationEntity.OrderID field.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(EbayCombinedOrderRelationFieldIndex.OrderID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayCombinedOrderRelationEntity.EbayOrderID field.</summary>
		public static EntityField2 EbayOrderID { get { return (EntityField2)EntityFieldFactory.Create(EbayCombinedOrderRelationFieldIndex.EbayOrderID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayCombinedOrderRelationEntity.StoreID field.</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(EbayCombinedOrderRelationFieldIndex.StoreID);}}
		#endregion
	}
}
