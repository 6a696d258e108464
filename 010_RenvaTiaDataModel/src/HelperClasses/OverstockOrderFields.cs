namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>	
	/// Field Creation Class for entity OverstockOrderEntity	
	/// </summary>
	public class OverstockOrderFields
	{
		/// <summary>Creates a new OverstockOrderFields.OrderID_Order field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OrderID_Order);}}

		/// <summary>Creates a new OverstockOrderFields.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RowVersion);}}

		/// <summary>Creates a new OverstockOrderFields.StoreID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.StoreID);}}

		/// <summary>Creates a new OverstockOrderFields.CustomerID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.CustomerID);}}

		/// <summary>Creates a new OverstockOrderFields.OrderNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OrderNumber);}}

		/// <summary>Creates a new OverstockOrderFields.OrderNumberComplete field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OrderNumberComplete);}}

		/// <summary>Creates a new OverstockOrderFields.OrderDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OrderDate);}}

		///<summary>Creates a new OverstockOrderFields.OrderTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OrderTotal);}}

		/// <summary>Creates a new OverstockOrderFields.LocalStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.LocalStatus);}}

		/// <summary>Creates a new OverstockOrderFields.IsManual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.IsManual);}}

		/// <summary>Creates a new OverstockOrderFields.OnlineLastModified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OnlineLastModified);}}

		/// <summary>Creates a new OverstockOrderFields.OnlineCustomerID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OnlineCustomerID);}}

		/// <summary>Creates a new OverstockOrderFields.OnlineStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OnlineStatus);}}

		/// <summary>Creates a new OverstockOrderFields.OnlineStatusCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OnlineStatusCode);}}

		/// <summary>Creates a new OverstockOrderFields.RequestedShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RequestedShipping);}}

		/// <summary>Creates a new OverstockOrderFields.BillFirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillFirstName);}}

		/// <summary>Creates a new OverstockOrderFields.BillMiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillMiddleName);}}

		/// <summary>Creates a new OverstockOrderFields.BillLastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillLastName);}}

		/// <summary>Creates a new OverstockOrderFields.BillCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillCompany);}}

		/// <summary>Creates a new OverstockOrderFields.BillStreet1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillStreet1);}}

		/// <summary>Creates a new OverstockOrderFields.BillStreet2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillStreet2);}}

		/// <summary>Creates a new OverstockOrderFields.BillStreet3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillStreet3);}}

		/// <summary>Creates a new OverstockOrderFields.BillCity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillCity);}}

		/// <summary>Creates a new OverstockOrderFields.BillStateProvCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillStateProvCode);}}

		/// <summary>Creates a new OverstockOrderFields.BillPostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillPostalCode);}}

		/// <summary>Creates a new OverstockOrderFields.BillCountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillCountryCode);}}

		/// <summary>Creates a new OverstockOrderFields.BillPhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillPhone);}}

		/// <summary>Creates a new OverstockOrderFields.BillFax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillFax);}}

		/// <summary>Creates a new OverstockOrderFields.BillEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillEmail);}}

		/// <summary>Creates a new OverstockOrderFields.BillWebsite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillWebsite);}}

		/// <summary>Creates a new OverstockOrderFields.BillAddressValidationSuggestionCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillAddressValidationSuggestionCount);}}

		/// <summary>Creates a new OverstockOrderFields.BillAddressValidationStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillAddressValidationStatus);}}

		/// <summary>Creates a new OverstockOrderFields.BillAddressValidationError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillAddressValidationError);}}

		/// <summary>Creates a new OverstockOrderFields.BillResidentialStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillResidentialStatus);}}

		/// <summary>Creates a new OverstockOrderFields.BillPOBox field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillPOBox);}}

		/// <summary>Creates a new OverstockOrderFields.BillUSTerritory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillUSTerritory);}}

		/// <summary>Creates a new OverstockOrderFields.BillMilitaryAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillMilitaryAddress);}}

		/// <summary>Creates a new OverstockOrderFields.ShipFirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipFirstName);}}

		/// <summary>Creates a new OverstockOrderFields.ShipMiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipMiddleName);}}

		/// <summary>Creates a new OverstockOrderFields.ShipLastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipLastName);}}

		/// <summary>Creates a new OverstockOrderFields.ShipCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipCompany);}}

		/// <summary>Creates a new OverstockOrderFields.ShipStreet1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipStreet1);}}

		/// <summary>Creates a new OverstockOrderFields.ShipStreet2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipStreet2);}}

		/// <summary>Creates a new OverstockOrderFields.ShipStreet3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipStreet3);}}

		/// <summary>Creates a new OverstockOrderFields.ShipCity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipCity);}}

		/// <summary>Creates a new OverstockOrderFields.ShipStateProvCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipStateProvCode);}}

		/// <summary>Creates a new OverstockOrderFields.ShipPostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipPostalCode);}}

		/// <summary>Creates a new OverstockOrderFields.ShipCountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipCountryCode);}}

		/// <summary>Creates a new OverstockOrderFields.ShipPhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipPhone);}}

		/// <summary>Creates a new OverstockOrderFields.ShipFax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipFax);}}

		/// <summary>Creates a new OverstockOrderFields.ShipEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipEmail);}}

		/// <summary>Creates a new OverstockOrderFields.ShipWebsite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipWebsite);}}

		/// <summary>Creates a new OverstockOrderFields.ShipAddressValidationSuggestionCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipAddressValidationSuggestionCount);}}

		/// <summary>Creates a new OverstockOrderFields.ShipAddressValidationStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipAddressValidationStatus);}}

		/// <summary>Creates a new OverstockOrderFields.ShipAddressValidationError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipAddressValidationError);}}

		/// <summary>Creates a new OverstockOrderFields.ShipResidentialStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipResidentialStatus);}}

		/// <summary>Creates a new OverstockOrderFields.ShipPOBox field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipPOBox);}}

		/// <summary>Creates a new OverstockOrderFields.ShipUSTerritory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipUSTerritory);}}

		/// <summary>Creates a new OverstockOrderFields.ShipMilitaryAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipMilitaryAddress);}}

		/// <summary>Creates a new OverstockOrderFields.RollupItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RollupItemCount);}}

		/// <summary>Creates a new OverstockOrderFields.RollupItemName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RollupItemName);}}

		/// <summary>Creates a new OverstockOrderFields.RollupItemCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RollupItemCode);}}

		/// <summary>Creates a new OverstockOrderFields.RollupItemSKU field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RollupItemSKU);}}

		/// <summary>Creates a new OverstockOrderFields.RollupItemLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RollupItemLocation);}}

		/// <summary>Creates a new OverstockOrderFields.RollupItemQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RollupItemQuantity);}}

		/// <summary>Creates a new OverstockOrderFields.RollupItemTotalWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RollupItemTotalWeight);}}

		/// <summary>Creates a new OverstockOrderFields.RollupNoteCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.RollupNoteCount);}}

		/// <summary>Creates a new OverstockOrderFields.BillNameParseStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillNameParseStatus);}}

		/// <summary>Creates a new OverstockOrderFields.BillUnparsedName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.BillUnparsedName);}}

		/// <summary>Creates a new OverstockOrderFields.ShipNameParseStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipNameParseStatus);}}

		/// <summary>Creates a new OverstockOrderFields.ShipUnparsedName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipUnparsedName);}}

		/// <summary>Creates a new OverstockOrderFields.ShipSenseHashKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipSenseHashKey);}}

		/// <summary>Creates a new OverstockOrderFields.ShipSenseRecognitionStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipSenseRecognitionStatus);}}

		/// <summary>Creates a new OverstockOrderFields.ShipAddressType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipAddressType);}}

		/// <summary>Creates a new OverstockOrderFields.CombineSplitStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.CombineSplitStatus);}}

		/// <summary>Creates a new OverstockOrderFields.ChannelOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ChannelOrderID);}}

		/// <summary>Creates a new OverstockOrderFields.ShipByDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.ShipByDate);}}

		/// <summary>Creates a new OverstockOrderFields.Custom1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom1);}}

		/// <summary>Creates a new OverstockOrderFields.Custom2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom2);}}

		/// <summary>Creates a new OverstockOrderFields.Custom3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom3);}}

		/// <summary>Creates a new OverstockOrderFields.Custom4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom4);}}

		/// <summary>Creates a new OverstockOrderFields.Custom5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom5);}}

		/// <summary>Creates a new OverstockOrderFields.HubOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.HubOrderID);}}

		/// <summary>Creates a new OverstockOrderFields.HubSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.HubSequence);}}

		/// <summary>Creates a new OverstockOrderFields.Verified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Verified);}}

		/// <summary>Creates a new OverstockOrderFields.VerifiedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.VerifiedBy);}}

		/// <summary>Creates a new OverstockOrderFields.VerifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.VerifiedDate);}}

		/// <summary>Creates a new OverstockOrderFields.Custom6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom6);}}

		/// <summary>Creates a new OverstockOrderFields.Custom7 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom7);}}

		/// <summary>Creates a new OverstockOrderFields.Custom8 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom8);}}

		/// <summary>Creates a new OverstockOrderFields.Custom9 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom9);}}

		/// <summary>Creates a new OverstockOrderFields.Custom10 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.Custom10);}}

		/// <summary>Creates a new OverstockOrderFields.DeliverByDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.DeliverByDate);}}

		/// <summary>Creates a new OverstockOrderFields.OrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.OrderID);}}

		/// <summary>Creates a new OverstockOrderFields.WarehouseCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.WarehouseCode);}}

		/// <summary>Creates a new OverstockOrderFields.SalesChannelName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalesChannelName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.SalesChannelName);}}

		/// <summary>Creates a new OverstockOrderFields.SofsCreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SofsCreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderFieldIndex.SofsCreatedDate);}}
	}
}
