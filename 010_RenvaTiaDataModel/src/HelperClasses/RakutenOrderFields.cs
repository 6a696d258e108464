namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity RakutenOrderEntity</summary>
	public class RakutenOrderFields
	{
		/// <summary>Creates a new RakutenOrderEntity.OrderID_Order field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OrderID_Order);}}
		/// <summary>Creates a new RakutenOrderEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RowVersion);}}
		/// <summary>Creates a new RakutenOrderEntity.StoreID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.StoreID);}}
		/// <summary>Creates a new RakutenOrderEntity.CustomerID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.CustomerID);}}
		/// <summary>Creates a new RakutenOrderEntity.OrderNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OrderNumber);}}
		/// <summary>Creates a new RakutenOrderEntity.OrderNumberComplete field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OrderNumberComplete);}}
		/// <summary>Creates a new RakutenOrderEntity.OrderDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OrderDate);}}
		/// <summary>Creates a new RakutenOrderEntity.OrderTotal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OrderTotal);}}
		/// <summary>Creates a new RakutenOrderEntity.LocalStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.LocalStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.IsManual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.IsManual);}}
		/// <summary>Creates a new RakutenOrderEntity.OnlineLastModified field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OnlineLastModified);}}
		/// <summary>Creates a new RakutenOrderEntity.OnlineCustomerID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OnlineCustomerID);}}
		/// <summary>Creates a new RakutenOrderEntity.OnlineStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OnlineStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.OnlineStatusCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OnlineStatusCode);}}
		/// <summary>Creates a new RakutenOrderEntity.RequestedShipping field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RequestedShipping);}}
		/// <summary>Creates a new RakutenOrderEntity.BillFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillFirstName);}}
		/// <summary>Creates a new RakutenOrderEntity.BillMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillMiddleName);}}
		/// <summary>Creates a new RakutenOrderEntity.BillLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillLastName);}}
		/// <summary>Creates a new RakutenOrderEntity.BillCompany field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillCompany);}}
		/// <summary>Creates a new RakutenOrderEntity.BillStreet1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillStreet1);}}
		/// <summary>Creates a new RakutenOrderEntity.BillStreet2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillStreet2);}}
		/// <summary>Creates a new RakutenOrderEntity.BillStreet3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillStreet3);}}
		/// <summary>Creates a new RakutenOrderEntity.BillCity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillCity);}}
		/// <summary>Creates a new RakutenOrderEntity.BillStateProvCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillStateProvCode);}}
		/// <summary>Creates a new RakutenOrderEntity.BillPostalCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillPostalCode);}}
		/// <summary>Creates a new RakutenOrderEntity.BillCountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillCountryCode);}}
		/// <summary>Creates a new RakutenOrderEntity.BillPhone field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillPhone);}}
		/// <summary>Creates a new RakutenOrderEntity.BillFax field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillFax);}}
		/// <summary>Creates a new RakutenOrderEntity.BillEmail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillEmail);}}
		/// <summary>Creates a new RakutenOrderEntity.BillWebsite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillWebsite);}}
		/// <summary>Creates a new RakutenOrderEntity.BillAddressValidationSuggestionCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillAddressValidationSuggestionCount);}}
		/// <summary>Creates a new RakutenOrderEntity.BillAddressValidationStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillAddressValidationStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.BillAddressValidationError field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillAddressValidationError);}}
		/// <summary>Creates a new RakutenOrderEntity.BillResidentialStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillResidentialStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.BillPOBox field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillPOBox);}}
		/// <summary>Creates a new RakutenOrderEntity.BillUSTerritory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillUSTerritory);}}
		/// <summary>Creates a new RakutenOrderEntity.BillMilitaryAddress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillMilitaryAddress);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipFirstName);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipMiddleName);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipLastName);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipCompany field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipCompany);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipStreet1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipStreet1);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipStreet2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipStreet2);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipStreet3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipStreet3);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipCity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipCity);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipStateProvCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipStateProvCode);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipPostalCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipPostalCode);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipCountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipCountryCode);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipPhone field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipPhone);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipFax field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipFax);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipEmail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipEmail);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipWebsite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipWebsite);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipAddressValidationSuggestionCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipAddressValidationSuggestionCount);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipAddressValidationStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipAddressValidationStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipAddressValidationError field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipAddressValidationError);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipResidentialStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipResidentialStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipPOBox field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipPOBox);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipUSTerritory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipUSTerritory);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipMilitaryAddress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipMilitaryAddress);}}
		/// <summary>Creates a new RakutenOrderEntity.RollupItemCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RollupItemCount);}}
		/// <summary>Creates a new RakutenOrderEntity.RollupItemName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RollupItemName);}}
		/// <summary>Creates a new RakutenOrderEntity.RollupItemCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RollupItemCode);}}
		/// <summary>Creates a new RakutenOrderEntity.RollupItemSKU field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RollupItemSKU);}}
		/// <summary>Creates a new RakutenOrderEntity.RollupItemLocation field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RollupItemLocation);}}
		/// <summary>Creates a new RakutenOrderEntity.RollupItemQuantity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RollupItemQuantity);}}
		/// <summary>Creates a new RakutenOrderEntity.RollupItemTotalWeight field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RollupItemTotalWeight);}}
		/// <summary>Creates a new RakutenOrderEntity.RollupNoteCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RollupNoteCount);}}
		/// <summary>Creates a new RakutenOrderEntity.BillNameParseStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillNameParseStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.BillUnparsedName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.BillUnparsedName);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipNameParseStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipNameParseStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipUnparsedName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipUnparsedName);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipSenseHashKey field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipSenseHashKey);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipSenseRecognitionStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipSenseRecognitionStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipAddressType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipAddressType);}}
		/// <summary>Creates a new RakutenOrderEntity.CombineSplitStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.CombineSplitStatus);}}
		/// <summary>Creates a new RakutenOrderEntity.ChannelOrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ChannelOrderID);}}
		/// <summary>Creates a new RakutenOrderEntity.ShipByDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.ShipByDate);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom1);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom2);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom3);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom4 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom4);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom5 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom5);}}
		/// <summary>Creates a new RakutenOrderEntity.HubOrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.HubOrderID);}}
		/// <summary>Creates a new RakutenOrderEntity.HubSequence field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.HubSequence);}}
		/// <summary>Creates a new RakutenOrderEntity.Verified field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Verified);}}
		/// <summary>Creates a new RakutenOrderEntity.VerifiedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.VerifiedBy);}}
		/// <summary>Creates a new RakutenOrderEntity.VerifiedDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.VerifiedDate);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom6 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom6);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom7 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom7);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom8 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom8);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom9 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom9);}}
		/// <summary>Creates a new RakutenOrderEntity.Custom10 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.Custom10);}}
		/// <summary>Creates a new RakutenOrderEntity.DeliverByDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.DeliverByDate);}}
		/// <summary>Creates a new RakutenOrderEntity.OrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.OrderID);}}
		/// <summary>Creates a new RakutenOrderEntity.RakutenPackageID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RakutenPackageID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderFieldIndex.RakutenPackageID);}}
	}
}
