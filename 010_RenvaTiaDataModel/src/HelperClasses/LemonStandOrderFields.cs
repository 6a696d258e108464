using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity LemonStandOrderEntity
	/// </summary>
	public class LemonStandOrderFields
	{
		/// <summary> Creates a new OrderID_Order field instance</summary>
		public static EntityField2 OrderID_Order { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OrderID_Order);}}
		/// <summary> Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RowVersion);}}
		/// <summary> Creates a new StoreID field instance</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.StoreID);}}
		/// <summary> Creates a new CustomerID field instance</summary>
		public static EntityField2 CustomerID { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.CustomerID);}}
		/// <summary> Creates a new OrderNumber field instance</summary>
		public static EntityField2 OrderNumber { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OrderNumber);}}
		/// <summary> Creates a new OrderNumberComplete field instance</summary>
		public static EntityField2 OrderNumberComplete { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OrderNumberComplete);}}
		/// <summary> Creates a new OrderDate field instance</summary>
		public static EntityField2 OrderDate { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OrderDate);}}
		/// <summary> Creates a new OrderTotal field instance</summary>
		public static EntityField2 OrderTotal { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OrderTotal);}}
		/// <summary> Creates a new LocalStatus field instance</summary>
		public static EntityField2 LocalStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.LocalStatus);}}
		/// <summary> Creates a new IsManual field instance</summary>
		public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.IsManual);}}
		/// <summary> Creates a new OnlineLastModified field instance</summary>
		public static EntityField2 OnlineLastModified { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OnlineLastModified);}}
		/// <summary> Creates a new OnlineCustomerID field instance</summary>
		public static EntityField2 OnlineCustomerID { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OnlineCustomerID);}}
		/// <summary> Creates a new OnlineStatus field instance</summary>
		public static EntityField2 OnlineStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OnlineStatus);}}
		/// <summary> Creates a new OnlineStatusCode field instance</summary>
		public static EntityField2 OnlineStatusCode { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OnlineStatusCode);}}
		/// <summary> Creates a new RequestedShipping field instance</summary>
		public static EntityField2 RequestedShipping { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RequestedShipping);}}
		/// <summary> Creates a new BillFirstName field instance</summary>
		public static EntityField2 BillFirstName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillFirstName);}}
		/// <summary> Creates a new BillMiddleName field instance</summary>
		public static EntityField2 BillMiddleName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillMiddleName);}}
		/// <summary> Creates a new BillLastName field instance</summary>
		public static EntityField2 BillLastName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillLastName);}}
		/// <summary> Creates a new BillCompany field instance</summary>
		public static EntityField2 BillCompany { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillCompany);}}
		/// <summary> Creates a new BillStreet1 field instance</summary>
		public static EntityField2 BillStreet1 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillStreet1);}}
		/// <summary> Creates a new BillStreet2 field instance</summary>
		public static EntityField2 BillStreet2 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillStreet2);}}
		/// <summary> Creates a new BillStreet3 field instance</summary>
		public static EntityField2 BillStreet3 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillStreet3);}}
		/// <summary> Creates a new BillCity field instance</summary>
		public static EntityField2 BillCity { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillCity);}}
		/// <summary> Creates a new BillStateProvCode field instance</summary>
		public static EntityField2 BillStateProvCode { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillStateProvCode);}}
		/// <summary> Creates a new BillPostalCode field instance</summary>
		public static EntityField2 BillPostalCode { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillPostalCode);}}
		/// <summary> Creates a new BillCountryCode field instance</summary>
		public static EntityField2 BillCountryCode { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillCountryCode);}}
		/// <summary> Creates a new BillPhone field instance</summary>
		public static EntityField2 BillPhone { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillPhone);}}
		/// <summary> Creates a new BillFax field instance</summary>
		public static EntityField2 BillFax { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillFax);}}
		/// <summary> Creates a new BillEmail field instance</summary>
		public static EntityField2 BillEmail { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillEmail);}}
		/// <summary> Creates a new BillWebsite field instance</summary>
		public static EntityField2 BillWebsite { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillWebsite);}}
		/// <summary> Creates a new BillAddressValidationSuggestionCount field instance</summary>
		public static EntityField2 BillAddressValidationSuggestionCount { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillAddressValidationSuggestionCount);}}
		/// <summary> Creates a new BillAddressValidationStatus field instance</summary>
		public static EntityField2 BillAddressValidationStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillAddressValidationStatus);}}
		/// <summary> Creates a new BillAddressValidationError field instance</summary>
		public static EntityField2 BillAddressValidationError { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillAddressValidationError);}}
		/// <summary> Creates a new BillResidentialStatus field instance</summary>
		public static EntityField2 BillResidentialStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillResidentialStatus);}}
		/// <summary> Creates a new BillPOBox field instance</summary>
		public static EntityField2 BillPOBox { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillPOBox);}}
		/// <summary> Creates a new BillUSTerritory field instance</summary>
		public static EntityField2 BillUSTerritory { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillUSTerritory);}}
		/// <summary> Creates a new BillMilitaryAddress field instance</summary>
		public static EntityField2 BillMilitaryAddress { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillMilitaryAddress);}}
		/// <summary> Creates a new ShipFirstName field instance</summary>
		public static EntityField2 ShipFirstName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipFirstName);}}
		/// <summary> Creates a new ShipMiddleName field instance</summary>
		public static EntityField2 ShipMiddleName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipMiddleName);}}
		/// <summary> Creates a new ShipLastName field instance</summary>
		public static EntityField2 ShipLastName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipLastName);}}
		/// <summary> Creates a new ShipCompany field instance</summary>
		public static EntityField2 ShipCompany { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipCompany);}}
		/// <summary> Creates a new ShipStreet1 field instance</summary>
		public static EntityField2 ShipStreet1 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipStreet1);}}
		/// <summary> Creates a new ShipStreet2 field instance</summary>
		public static EntityField2 ShipStreet2 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipStreet2);}}
		/// <summary> Creates a new ShipStreet3 field instance</summary>
		public static EntityField2 ShipStreet3 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipStreet3);}}
		/// <summary> Creates a new ShipCity field instance</summary>
		public static EntityField2 ShipCity { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipCity);}}
		/// <summary> Creates a new ShipStateProvCode field instance</summary>
		public static EntityField2 ShipStateProvCode { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipStateProvCode);}}
		/// <summary> Creates a new ShipPostalCode field instance</summary>
		public static EntityField2 ShipPostalCode { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipPostalCode);}}
		/// <summary> Creates a new ShipCountryCode field instance</summary>
		public static EntityField2 ShipCountryCode { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipCountryCode);}}
		/// <summary> Creates a new ShipPhone field instance</summary>
		public static EntityField2 ShipPhone { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipPhone);}}
		/// <summary> Creates a new ShipFax field instance</summary>
		public static EntityField2 ShipFax { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipFax);}}
		/// <summary> Creates a new ShipEmail field instance</summary>
		public static EntityField2 ShipEmail { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipEmail);}}
		/// <summary> Creates a new ShipWebsite field instance</summary>
		public static EntityField2 ShipWebsite { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipWebsite);}}
		/// <summary> Creates a new ShipAddressValidationSuggestionCount field instance</summary>
		public static EntityField2 ShipAddressValidationSuggestionCount { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipAddressValidationSuggestionCount);}}
		/// <summary> Creates a new ShipAddressValidationStatus field instance</summary>
		public static EntityField2 ShipAddressValidationStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipAddressValidationStatus);}}
		/// <summary> Creates a new ShipAddressValidationError field instance</summary>
		public static EntityField2 ShipAddressValidationError { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipAddressValidationError);}}
		/// <summary> Creates a new ShipResidentialStatus field instance</summary>
		public static EntityField2 ShipResidentialStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipResidentialStatus);}}
		/// <summary> Creates a new ShipPOBox field instance</summary>
		public static EntityField2 ShipPOBox { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipPOBox);}}
		/// <summary> Creates a new ShipUSTerritory field instance</summary>
		public static EntityField2 ShipUSTerritory { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipUSTerritory);}}
		/// <summary> Creates a new ShipMilitaryAddress field instance</summary>
		public static EntityField2 ShipMilitaryAddress { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipMilitaryAddress);}}
		/// <summary> Creates a new RollupItemCount field instance</summary>
		public static EntityField2 RollupItemCount { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RollupItemCount);}}
		/// <summary> Creates a new RollupItemName field instance</summary>
		public static EntityField2 RollupItemName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RollupItemName);}}
		/// <summary> Creates a new RollupItemCode field instance</summary>
		public static EntityField2 RollupItemCode { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RollupItemCode);}}
		/// <summary> Creates a new RollupItemSKU field instance</summary>
		public static EntityField2 RollupItemSKU { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RollupItemSKU);}}
		/// <summary> Creates a new RollupItemLocation field instance</summary>
		public static EntityField2 RollupItemLocation { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RollupItemLocation);}}
		/// <summary> Creates a new RollupItemQuantity field instance</summary>
		public static EntityField2 RollupItemQuantity { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RollupItemQuantity);}}
		/// <summary> Creates a new RollupItemTotalWeight field instance</summary>
		public static EntityField2 RollupItemTotalWeight { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RollupItemTotalWeight);}}
		/// <summary> Creates a new RollupNoteCount field instance</summary>
		public static EntityField2 RollupNoteCount { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.RollupNoteCount);}}
		/// <summary> Creates a new BillNameParseStatus field instance</summary>
		public static EntityField2 BillNameParseStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillNameParseStatus);}}
		/// <summary> Creates a new BillUnparsedName field instance</summary>
		public static EntityField2 BillUnparsedName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.BillUnparsedName);}}
		/// <summary> Creates a new ShipNameParseStatus field instance</summary>
		public static EntityField2 ShipNameParseStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipNameParseStatus);}}
		/// <summary> Creates a new ShipUnparsedName field instance</summary>
		public static EntityField2 ShipUnparsedName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipUnparsedName);}}
		/// <summary> Creates a new ShipSenseHashKey field instance</summary>
		public static EntityField2 ShipSenseHashKey { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipSenseHashKey);}}
		/// <summary> Creates a new ShipSenseRecognitionStatus field instance</summary>
		public static EntityField2 ShipSenseRecognitionStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipSenseRecognitionStatus);}}
		/// <summary> Creates a new ShipAddressType field instance</summary>
		public static EntityField2 ShipAddressType { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipAddressType);}}
		/// <summary> Creates a new CombineSplitStatus field instance</summary>
		public static EntityField2 CombineSplitStatus { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.CombineSplitStatus);}}
		/// <summary> Creates a new ChannelOrderID field instance</summary>
		public static EntityField2 ChannelOrderID { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ChannelOrderID);}}
		/// <summary> Creates a new ShipByDate field instance</summary>
		public static EntityField2 ShipByDate { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.ShipByDate);}}
		/// <summary> Creates a new Custom1 field instance</summary>
		public static EntityField2 Custom1 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom1);}}
		/// <summary> Creates a new Custom2 field instance</summary>
		public static EntityField2 Custom2 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom2);}}
		/// <summary> Creates a new Custom3 field instance</summary>
		public static EntityField2 Custom3 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom3);}}
		/// <summary> Creates a new Custom4 field instance</summary>
		public static EntityField2 Custom4 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom4);}}
		/// <summary> Creates a new Custom5 field instance</summary>
		public static EntityField2 Custom5 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom5);}}
		/// <summary> Creates a new HubOrderID field instance</summary>
		public static EntityField2 HubOrderID { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.HubOrderID);}}
		/// <summary> Creates a new HubSequence field instance</summary>
		public static EntityField2 HubSequence { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.HubSequence);}}
		/// <summary> Creates a new Verified field instance</summary>
		public static EntityField2 Verified { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Verified);}}
		/// <summary> Creates a new VerifiedBy field instance</summary>
		public static EntityField2 VerifiedBy { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.VerifiedBy);}}
		/// <summary> Creates a new VerifiedDate field instance</summary>
		public static EntityField2 VerifiedDate { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.VerifiedDate);}}
		/// <summary> Creates a new Custom6 field instance</summary>
		public static EntityField2 Custom6 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom6);}}
		/// <summary> Creates a new Custom7 field instance</summary>
		public static EntityField2 Custom7 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom7);}}
		/// <summary> Creates a new Custom8 field instance</summary>
		public static EntityField2 Custom8 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom8);}}
		/// <summary> Creates a new Custom9 field instance</summary>
		public static EntityField2 Custom9 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom9);}}
		/// <summary> Creates a new Custom10 field instance</summary>
		public static EntityField2 Custom10 { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.Custom10);}}
		/// <summary> Creates a new DeliverByDate field instance</summary>
		public static EntityField2 DeliverByDate { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.DeliverByDate);}}
		/// <summary> Creates a new OrderID field instance</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.OrderID);}}
		/// <summary> Creates a new LemonStandOrderID field instance</summary>
		public static EntityField2 LemonStandOrderID { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderFieldIndex.LemonStandOrderID);}}
	}
}
