namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity CustomerEntity</summary>
	public class CustomerFields
	{
		/// <summary>Creates a new CustomerEntity.CustomerID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.CustomerID); }}
		/// <summary>Creates a new CustomerEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.RowVersion); }}
		/// <summary>Creates a new CustomerEntity.BillFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillFirstName); }}
		/// <summary>Creates a new CustomerEntity.BillMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillMiddleName); }}
		/// <summary>Creates a new CustomerEntity.BillLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillLastName); }}
		/// <summary>Creates a new CustomerEntity.BillCompany field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillCompany); }}
		/// <summary>Creates a new CustomerEntity.BillStreet1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillStreet1); }}
		/// <summary>Creates a new CustomerEntity.BillStreet2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillStreet2); }}
		/// <summary>Creates a new CustomerEntity.BillStreet3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillStreet3); }}
		/// <summary>Creates a new CustomerEntity.BillCity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillCity); }}
		/// <summary>Creates a new CustomerEntity.BillStateProvCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillStateProvCode); }}
		/// <summary>Creates a new CustomerEntity.BillPostalCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillPostalCode); }}
		/// <summary>Creates a new CustomerEntity.BillCountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillCountryCode); }}
		/// <summary>Creates a new CustomerEntity.BillPhone field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillPhone); }}
		/// <summary>Creates a new CustomerEntity.BillFax field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillFax); }}
		/// <summary>Creates a new CustomerEntity.BillEmail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillEmail); }}
		/// <summary>Creates a new CustomerEntity.BillWebsite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.BillWebsite); }}
		/// <summary>Creates a new CustomerEntity.ShipFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipFirstName); }}
		/// <summary>Creates a new CustomerEntity.ShipMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipMiddleName); }}
		/// <summary>Creates a new CustomerEntity.ShipLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipLastName); }}
		/// <summary>Creates a new CustomerEntity.ShipCompany field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipCompany); }}
		/// <summary>Creates a new CustomerEntity.ShipStreet1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipStreet1); }}
		/// <summary>Creates a new CustomerEntity.ShipStreet2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipStreet2); }}
		/// <summary>Creates a new CustomerEntity.ShipStreet3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipStreet3); }}
		/// <summary>Creates a new CustomerEntity.ShipCity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipCity); }}
		/// <summary>Creates a new CustomerEntity.ShipStateProvCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipStateProvCode); }}
		/// <summary>Creates a new CustomerEntity.ShipPostalCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipPostalCode); }}
		/// <summary>Creates a new CustomerEntity.ShipCountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipCountryCode); }}
		/// <summary>Creates a new CustomerEntity.ShipPhone field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipPhone); }}
		/// <summary>Creates a new CustomerEntity.ShipFax field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipFax); }}
		/// <summary>Creates a new CustomerEntity.ShipEmail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipEmail); }}
		/// <summary>Creates a new CustomerEntity.ShipWebsite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.ShipWebsite); }}
		/// <summary>Creates a new CustomerEntity.RollupOrderCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupOrderCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.RollupOrderCount); }}
		/// <summary>Creates a new CustomerEntity.RollupOrderTotal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupOrderTotal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.RollupOrderTotal); }}
		/// <summary>Creates a new CustomerEntity.RollupNoteCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.CustomerFieldIndex.RollupNoteCount); }}
	}
}
