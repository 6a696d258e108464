namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity CommerceInterfaceOrderSearchEntity</summary>
	public class CommerceInterfaceOrderSearchFields
	{
		/// <summary>Creates a new CommerceInterfaceOrderSearchEntity.CommerceInterfaceOrderSearchID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommerceInterfaceOrderSearchID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CommerceInterfaceOrderSearchFieldIndex.CommerceInterfaceOrderSearchID); }}
		/// <summary>Creates a new CommerceInterfaceOrderSearchEntity.OrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CommerceInterfaceOrderSearchFieldIndex.OrderID); }}
		/// <summary>Creates a new CommerceInterfaceOrderSearchEntity.CommerceInterfaceOrderNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommerceInterfaceOrderNumber { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CommerceInterfaceOrderSearchFieldIndex.CommerceInterfaceOrderNumber); }}
		/// <summary>Creates a new CommerceInterfaceOrderSearchEntity.OriginalOrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CommerceInterfaceOrderSearchFieldIndex.OriginalOrderID); }}
	}
}
