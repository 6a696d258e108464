using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ProStoresOrderEntity</summary>
	public class ProStoresOrderFields
	{
		/// <summary>Creates a new OrderID_Order field instance</summary>
		public static EntityField2 OrderID_Order { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OrderID_Order);}}
		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RowVersion);}}
		/// <summary>Creates a new StoreID field instance</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.StoreID);}}
		/// <summary>Creates a new CustomerID field instance</summary>
		public static EntityField2 CustomerID { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.CustomerID);}}
		/// <summary>Creates a new OrderNumber field instance</summary>
		public static EntityField2 OrderNumber { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OrderNumber);}}
		/// <summary>Creates a new OrderNumberComplete field instance</summary>
		public static EntityField2 OrderNumberComplete { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OrderNumberComplete);}}
		/// <summary>Creates a new OrderDate field instance</summary>
		public static EntityField2 OrderDate { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OrderDate);}}
		/// <summary>Creates a new OrderTotal field instance</summary>
		public static EntityField2 OrderTotal { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OrderTotal);}}
		/// <summary>Creates a new LocalStatus field instance</summary>
		public static EntityField2 LocalStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.LocalStatus);}}
		/// <summary>Creates a new IsManual field instance</summary>
		public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.IsManual);}}
		/// <summary>Creates a new OnlineLastModified field instance</summary>
		public static EntityField2 OnlineLastModified { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OnlineLastModified);}}
		/// <summary>Creates a new OnlineCustomerID field instance</summary>
		public static EntityField2 OnlineCustomerID { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OnlineCustomerID);}}
		/// <summary>Creates a new OnlineStatus field instance</summary>
		public static EntityField2 OnlineStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OnlineStatus);}}
		/// <summary>Creates a new OnlineStatusCode field instance</summary>
		public static EntityField2 OnlineStatusCode { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OnlineStatusCode);}}
		/// <summary>Creates a new RequestedShipping field instance</summary>
		public static EntityField2 RequestedShipping { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RequestedShipping);}}
		/// <summary>Creates a new BillFirstName field instance</summary>
		public static EntityField2 BillFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillFirstName);}}
		/// <summary>Creates a new BillMiddleName field instance</summary>
		public static EntityField2 BillMiddleName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillMiddleName);}}
		/// <summary>Creates a new BillLastName field instance</summary>
		public static EntityField2 BillLastName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillLastName);}}
		/// <summary>Creates a new BillCompany field instance</summary>
		public static EntityField2 BillCompany { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillCompany);}}
		/// <summary>Creates a new BillStreet1 field instance</summary>
		public static EntityField2 BillStreet1 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillStreet1);}}
		/// <summary>Creates a new BillStreet2 field instance</summary>
		public static EntityField2 BillStreet2 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillStreet2);}}
		/// <summary>Creates a new BillStreet3 field instance</summary>
		public static EntityField2 BillStreet3 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillStreet3);}}
		/// <summary>Creates a new BillCity field instance</summary>
		public static EntityField2 BillCity { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillCity);}}
		/// <summary>Creates a new BillStateProvCode field instance</summary>
		public static EntityField2 BillStateProvCode { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillStateProvCode);}}
		/// <summary>Creates a new BillPostalCode field instance</summary>
		public static EntityField2 BillPostalCode { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillPostalCode);}}
		/// <summary>Creates a new BillCountryCode field instance</summary>
		public static EntityField2 BillCountryCode { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillCountryCode);}}
		/// <summary>Creates a new BillPhone field instance</summary>
		public static EntityField2 BillPhone { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillPhone);}}
		/// <summary>Creates a new BillFax field instance</summary>
		public static EntityField2 BillFax { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillFax);}}
		/// <summary>Creates a new BillEmail field instance</summary>
		public static EntityField2 BillEmail { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillEmail);}}
		/// <summary>Creates a new BillWebsite field instance</summary>
		public static EntityField2 BillWebsite { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillWebsite);}}
		/// <summary>Creates a new BillAddressValidationSuggestionCount field instance</summary>
		public static EntityField2 BillAddressValidationSuggestionCount { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillAddressValidationSuggestionCount);}}
		/// <summary>Creates a new BillAddressValidationStatus field instance</summary>
		public static EntityField2 BillAddressValidationStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillAddressValidationStatus);}}
		/// <summary>Creates a new BillAddressValidationError field instance</summary>
		public static EntityField2 BillAddressValidationError { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillAddressValidationError);}}
		/// <summary>Creates a new BillResidentialStatus field instance</summary>
		public static EntityField2 BillResidentialStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillResidentialStatus);}}
		/// <summary>Creates a new BillPOBox field instance</summary>
		public static EntityField2 BillPOBox { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillPOBox);}}
		/// <summary>Creates a new BillUSTerritory field instance</summary>
		public static EntityField2 BillUSTerritory { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillUSTerritory);}}
		/// <summary>Creates a new BillMilitaryAddress field instance</summary>
		public static EntityField2 BillMilitaryAddress { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillMilitaryAddress);}}
		/// <summary>Creates a new ShipFirstName field instance</summary>
		public static EntityField2 ShipFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipFirstName);}}
		/// <summary>Creates a new ShipMiddleName field instance</summary>
		public static EntityField2 ShipMiddleName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipMiddleName);}}
		/// <summary>Creates a new ShipLastName field instance</summary>
		public static EntityField2 ShipLastName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipLastName);}}
		/// <summary>Creates a new ShipCompany field instance</summary>
		public static EntityField2 ShipCompany { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipCompany);}}
		/// <summary>Creates a new ShipStreet1 field instance</summary>
		public static EntityField2 ShipStreet1 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipStreet1);}}
		/// <summary>Creates a new ShipStreet2 field instance</summary>
		public static EntityField2 ShipStreet2 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipStreet2);}}
		/// <summary>Creates a new ShipStreet3 field instance</summary>
		public static EntityField2 ShipStreet3 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipStreet3);}}
		/// <summary>Creates a new ShipCity field instance</summary>
		public static EntityField2 ShipCity { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipCity);}}
		/// <summary>Creates a new ShipStateProvCode field instance</summary>
		public static EntityField2 ShipStateProvCode { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipStateProvCode);}}
		/// <summary>Creates a new ShipPostalCode field instance</summary>
		public static EntityField2 ShipPostalCode { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipPostalCode);}}
		/// <summary>Creates a new ShipCountryCode field instance</summary>
		public static EntityField2 ShipCountryCode { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipCountryCode);}}
		/// <summary>Creates a new ShipPhone field instance</summary>
		public static EntityField2 ShipPhone { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipPhone);}}
		/// <summary>Creates a new ShipFax field instance</summary>
		public static EntityField2 ShipFax { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipFax);}}
		/// <summary>Creates a new ShipEmail field instance</summary>
		public static EntityField2 ShipEmail { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipEmail);}}
		/// <summary>Creates a new ShipWebsite field instance</summary>
		public static EntityField2 ShipWebsite { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipWebsite);}}
		/// <summary>Creates a new ShipAddressValidationSuggestionCount field instance</summary>
		public static EntityField2 ShipAddressValidationSuggestionCount { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipAddressValidationSuggestionCount);}}
		/// <summary>Creates a new ShipAddressValidationStatus field instance</summary>
		public static EntityField2 ShipAddressValidationStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipAddressValidationStatus);}}
		/// <summary>Creates a new ShipAddressValidationError field instance</summary>
		public static EntityField2 ShipAddressValidationError { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipAddressValidationError);}}
		/// <summary>Creates a new ShipResidentialStatus field instance</summary>
		public static EntityField2 ShipResidentialStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipResidentialStatus);}}
		/// <summary>Creates a new ShipPOBox field instance</summary>
		public static EntityField2 ShipPOBox { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipPOBox);}}
		/// <summary>Creates a new ShipUSTerritory field instance</summary>
		public static EntityField2 ShipUSTerritory { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipUSTerritory);}}
		/// <summary>Creates a new ShipMilitaryAddress field instance</summary>
		public static EntityField2 ShipMilitaryAddress { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipMilitaryAddress);}}
		/// <summary>Creates a new RollupItemCount field instance</summary>
		public static EntityField2 RollupItemCount { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RollupItemCount);}}
		/// <summary>Creates a new RollupItemName field instance</summary>
		public static EntityField2 RollupItemName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RollupItemName);}}
		/// <summary>Creates a new RollupItemCode field instance</summary>
		public static EntityField2 RollupItemCode { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RollupItemCode);}}
		/// <summary>Creates a new RollupItemSKU field instance</summary>
		public static EntityField2 RollupItemSKU { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RollupItemSKU);}}
		/// <summary>Creates a new RollupItemLocation field instance</summary>
		public static EntityField2 RollupItemLocation { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RollupItemLocation);}}
		/// <summary>Creates a new RollupItemQuantity field instance</summary>
		public static EntityField2 RollupItemQuantity { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RollupItemQuantity);}}
		/// <summary>Creates a new RollupItemTotalWeight field instance</summary>
		public static EntityField2 RollupItemTotalWeight { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RollupItemTotalWeight);}}
		/// <summary>Creates a new RollupNoteCount field instance</summary>
		public static EntityField2 RollupNoteCount { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.RollupNoteCount);}}
		/// <summary>Creates a new BillNameParseStatus field instance</summary>
		public static EntityField2 BillNameParseStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillNameParseStatus);}}
		/// <summary>Creates a new BillUnparsedName field instance</summary>
		public static EntityField2 BillUnparsedName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.BillUnparsedName);}}
		/// <summary>Creates a new ShipNameParseStatus field instance</summary>
		public static EntityField2 ShipNameParseStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipNameParseStatus);}}
		/// <summary>Creates a new ShipUnparsedName field instance</summary>
		public static EntityField2 ShipUnparsedName { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipUnparsedName);}}
		/// <summary>Creates a new ShipSenseHashKey field instance</summary>
		public static EntityField2 ShipSenseHashKey { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipSenseHashKey);}}
		/// <summary>Creates a new ShipSenseRecognitionStatus field instance</summary>
		public static EntityField2 ShipSenseRecognitionStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipSenseRecognitionStatus);}}
		/// <summary>Creates a new ShipAddressType field instance</summary>
		public static EntityField2 ShipAddressType { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipAddressType);}}
		/// <summary>Creates a new CombineSplitStatus field instance</summary>
		public static EntityField2 CombineSplitStatus { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.CombineSplitStatus);}}
		/// <summary>Creates a new ChannelOrderID field instance</summary>
		public static EntityField2 ChannelOrderID { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ChannelOrderID);}}
		/// <summary>Creates a new ShipByDate field instance</summary>
		public static EntityField2 ShipByDate { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ShipByDate);}}
		/// <summary>Creates a new Custom1 field instance</summary>
		public static EntityField2 Custom1 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom1);}}
		/// <summary>Creates a new Custom2 field instance</summary>
		public static EntityField2 Custom2 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom2);}}
		/// <summary>Creates a new Custom3 field instance</summary>
		public static EntityField2 Custom3 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom3);}}
		/// <summary>Creates a new Custom4 field instance</summary>
		public static EntityField2 Custom4 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom4);}}
		/// <summary>Creates a new Custom5 field instance</summary>
		public static EntityField2 Custom5 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom5);}}
		/// <summary>Creates a new HubOrderID field instance</summary>
		public static EntityField2 HubOrderID { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.HubOrderID);}}
		/// <summary>Creates a new HubSequence field instance</summary>
		public static EntityField2 HubSequence { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.HubSequence);}}
		/// <summary>Creates a new Verified field instance</summary>
		public static EntityField2 Verified { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Verified);}}
		/// <summary>Creates a new VerifiedBy field instance</summary>
		public static EntityField2 VerifiedBy { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.VerifiedBy);}}
		/// <summary>Creates a new VerifiedDate field instance</summary>
		public static EntityField2 VerifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.VerifiedDate);}}
		/// <summary>Creates a new Custom6 field instance</summary>
		public static EntityField2 Custom6 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom6);}}
		/// <summary>Creates a new Custom7 field instance</summary>
		public static EntityField2 Custom7 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom7);}}
		/// <summary>Creates a new Custom8 field instance</summary>
		public static EntityField2 Custom8 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom8);}}
		/// <summary>Creates a new Custom9 field instance</summary>
		public static EntityField2 Custom9 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom9);}}
		/// <summary>Creates a new Custom10 field instance</summary>
		public static EntityField2 Custom10 { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.Custom10);}}
		/// <summary>Creates a new DeliverByDate field instance</summary>
		public static EntityField2 DeliverByDate { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.DeliverByDate);}}
		/// <summary>Creates a new OrderID field instance</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.OrderID);}}
		/// <summary>Creates a new ConfirmationNumber field instance</summary>
		public static EntityField2 ConfirmationNumber { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.ConfirmationNumber);}}
		/// <summary>Creates a new AuthorizedDate field instance</summary>
		public static EntityField2 AuthorizedDate { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.AuthorizedDate);}}
		/// <summary>Creates a new AuthorizedBy field instance</summary>
		public static EntityField2 AuthorizedBy { get { return (EntityField2)EntityFieldFactory.Create(ProStoresOrderFieldIndex.AuthorizedBy);}}
	}
}
