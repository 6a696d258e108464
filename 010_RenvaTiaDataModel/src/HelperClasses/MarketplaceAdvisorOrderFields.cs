///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.2
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity MarketplaceAdvisorOrderEntity</summary>
	public class MarketplaceAdvisorOrderFields
	{
		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OrderID_Order field instance</summary>
		public static EntityField2 OrderID_Order
		{
			// Each getter asks the factory for the field by its index in
			// MarketplaceAdvisorOrderFieldIndex, so a property and its enum member must keep the
			// same name. Renaming one without the other stops this file from compiling. The cast
			// throws InvalidCastException if the factory returns an IEntityField2 that is not an
			// EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OrderID_Order);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// Every read of one of these properties calls the factory again rather than returning
			// a stored instance. Code that sets an alias, expression or aggregate on a field
			// should keep that field in a local variable and reuse it, because reading the
			// property a second time does not go back to the same object.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.StoreID field instance</summary>
		public static EntityField2 StoreID
		{
			// The factory call reads no state of this class, and the class holds no static fields.
			// Any thread can read these properties without locking on this class.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.StoreID);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.CustomerID field instance</summary>
		public static EntityField2 CustomerID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.CustomerID);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OrderNumber field instance</summary>
		public static EntityField2 OrderNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OrderNumber);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OrderNumberComplete field instance</summary>
		public static EntityField2 OrderNumberComplete
		{
			// OrderNumber and OrderNumberComplete come from separate enum indices, so they are
			// separate columns as far as this class is concerned. A filter on one says nothing
			// about the other.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OrderNumberComplete);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OrderDate field instance</summary>
		public static EntityField2 OrderDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OrderDate);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OrderTotal field instance</summary>
		public static EntityField2 OrderTotal
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OrderTotal);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.LocalStatus field instance</summary>
		public static EntityField2 LocalStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.LocalStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.IsManual field instance</summary>
		public static EntityField2 IsManual
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.IsManual);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OnlineLastModified field instance</summary>
		public static EntityField2 OnlineLastModified
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OnlineLastModified);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OnlineCustomerID field instance</summary>
		public static EntityField2 OnlineCustomerID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OnlineCustomerID);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OnlineStatus field instance</summary>
		public static EntityField2 OnlineStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OnlineStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OnlineStatusCode field instance</summary>
		public static EntityField2 OnlineStatusCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OnlineStatusCode);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RequestedShipping field instance</summary>
		public static EntityField2 RequestedShipping
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RequestedShipping);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillFirstName field instance</summary>
		public static EntityField2 BillFirstName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillFirstName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillMiddleName field instance</summary>
		public static EntityField2 BillMiddleName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillMiddleName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillLastName field instance</summary>
		public static EntityField2 BillLastName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillLastName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillCompany field instance</summary>
		public static EntityField2 BillCompany
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillCompany);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillStreet1 field instance</summary>
		public static EntityField2 BillStreet1
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillStreet1);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillStreet2 field instance</summary>
		public static EntityField2 BillStreet2
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillStreet2);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillStreet3 field instance</summary>
		public static EntityField2 BillStreet3
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillStreet3);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillCity field instance</summary>
		public static EntityField2 BillCity
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillCity);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillStateProvCode field instance</summary>
		public static EntityField2 BillStateProvCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillStateProvCode);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillPostalCode field instance</summary>
		public static EntityField2 BillPostalCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillPostalCode);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillCountryCode field instance</summary>
		public static EntityField2 BillCountryCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillCountryCode);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillPhone field instance</summary>
		public static EntityField2 BillPhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillPhone);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillFax field instance</summary>
		public static EntityField2 BillFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillFax);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillEmail field instance</summary>
		public static EntityField2 BillEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillEmail);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillWebsite field instance</summary>
		public static EntityField2 BillWebsite
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillWebsite);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillAddressValidationSuggestionCount field instance</summary>
		public static EntityField2 BillAddressValidationSuggestionCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillAddressValidationSuggestionCount);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillAddressValidationStatus field instance</summary>
		public static EntityField2 BillAddressValidationStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillAddressValidationStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillAddressValidationError field instance</summary>
		public static EntityField2 BillAddressValidationError
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillAddressValidationError);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillResidentialStatus field instance</summary>
		public static EntityField2 BillResidentialStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillResidentialStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillPOBox field instance</summary>
		public static EntityField2 BillPOBox
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillPOBox);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillUSTerritory field instance</summary>
		public static EntityField2 BillUSTerritory
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillUSTerritory);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillMilitaryAddress field instance</summary>
		public static EntityField2 BillMilitaryAddress
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillMilitaryAddress);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipFirstName field instance</summary>
		public static EntityField2 ShipFirstName
		{
			// The shipping fields from ShipFirstName to ShipMilitaryAddress follow the billing
			// fields name for name, each with the prefix changed from Bill to Ship. A change to
			// one group usually needs the same change in the other so that queries over both
			// addresses stay symmetric.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipFirstName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipMiddleName field instance</summary>
		public static EntityField2 ShipMiddleName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipMiddleName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipLastName field instance</summary>
		public static EntityField2 ShipLastName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipLastName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipCompany field instance</summary>
		public static EntityField2 ShipCompany
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipCompany);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipStreet1 field instance</summary>
		public static EntityField2 ShipStreet1
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipStreet1);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipStreet2 field instance</summary>
		public static EntityField2 ShipStreet2
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipStreet2);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipStreet3 field instance</summary>
		public static EntityField2 ShipStreet3
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipStreet3);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipCity field instance</summary>
		public static EntityField2 ShipCity
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipCity);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipStateProvCode field instance</summary>
		public static EntityField2 ShipStateProvCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipStateProvCode);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipPostalCode field instance</summary>
		public static EntityField2 ShipPostalCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipPostalCode);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipCountryCode field instance</summary>
		public static EntityField2 ShipCountryCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipCountryCode);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipPhone field instance</summary>
		public static EntityField2 ShipPhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipPhone);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipFax field instance</summary>
		public static EntityField2 ShipFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipFax);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipEmail field instance</summary>
		public static EntityField2 ShipEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipEmail);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipWebsite field instance</summary>
		public static EntityField2 ShipWebsite
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipWebsite);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipAddressValidationSuggestionCount field instance</summary>
		public static EntityField2 ShipAddressValidationSuggestionCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipAddressValidationSuggestionCount);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipAddressValidationStatus field instance</summary>
		public static EntityField2 ShipAddressValidationStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipAddressValidationStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipAddressValidationError field instance</summary>
		public static EntityField2 ShipAddressValidationError
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipAddressValidationError);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipResidentialStatus field instance</summary>
		public static EntityField2 ShipResidentialStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipResidentialStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipPOBox field instance</summary>
		public static EntityField2 ShipPOBox
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipPOBox);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipUSTerritory field instance</summary>
		public static EntityField2 ShipUSTerritory
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipUSTerritory);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipMilitaryAddress field instance</summary>
		public static EntityField2 ShipMilitaryAddress
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipMilitaryAddress);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RollupItemCount field instance</summary>
		public static EntityField2 RollupItemCount
		{
			// The Rollup fields come from their own enum indices like every other field here, so
			// queries filter and sort on them directly. This class does not compute them from the
			// order's items or notes.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RollupItemCount);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RollupItemName field instance</summary>
		public static EntityField2 RollupItemName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RollupItemName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RollupItemCode field instance</summary>
		public static EntityField2 RollupItemCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RollupItemCode);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RollupItemSKU field instance</summary>
		public static EntityField2 RollupItemSKU
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RollupItemSKU);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RollupItemLocation field instance</summary>
		public static EntityField2 RollupItemLocation
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RollupItemLocation);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RollupItemQuantity field instance</summary>
		public static EntityField2 RollupItemQuantity
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RollupItemQuantity);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RollupItemTotalWeight field instance</summary>
		public static EntityField2 RollupItemTotalWeight
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RollupItemTotalWeight);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.RollupNoteCount field instance</summary>
		public static EntityField2 RollupNoteCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.RollupNoteCount);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillNameParseStatus field instance</summary>
		public static EntityField2 BillNameParseStatus
		{
			// The name-parse pairs, BillNameParseStatus with BillUnparsedName and
			// ShipNameParseStatus with ShipUnparsedName, are two separate fields each. Reading or
			// filtering on one of a pair does not bring in the other.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillNameParseStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BillUnparsedName field instance</summary>
		public static EntityField2 BillUnparsedName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BillUnparsedName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipNameParseStatus field instance</summary>
		public static EntityField2 ShipNameParseStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipNameParseStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipUnparsedName field instance</summary>
		public static EntityField2 ShipUnparsedName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipUnparsedName);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipSenseHashKey field instance</summary>
		public static EntityField2 ShipSenseHashKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipSenseHashKey);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipSenseRecognitionStatus field instance</summary>
		public static EntityField2 ShipSenseRecognitionStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipSenseRecognitionStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipAddressType field instance</summary>
		public static EntityField2 ShipAddressType
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipAddressType);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.CombineSplitStatus field instance</summary>
		public static EntityField2 CombineSplitStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.CombineSplitStatus);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ChannelOrderID field instance</summary>
		public static EntityField2 ChannelOrderID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ChannelOrderID);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ShipByDate field instance</summary>
		public static EntityField2 ShipByDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ShipByDate);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom1 field instance</summary>
		public static EntityField2 Custom1
		{
			// The numbered custom fields are not contiguous here: Custom1 to Custom5 come before
			// HubOrderID, and Custom6 to Custom10 come after VerifiedDate. Code that goes through
			// this class by declaration order will not meet them as one run of ten.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom1);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom2 field instance</summary>
		public static EntityField2 Custom2
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom2);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom3 field instance</summary>
		public static EntityField2 Custom3
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom3);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom4 field instance</summary>
		public static EntityField2 Custom4
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom4);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom5 field instance</summary>
		public static EntityField2 Custom5
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom5);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.HubOrderID field instance</summary>
		public static EntityField2 HubOrderID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.HubOrderID);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.HubSequence field instance</summary>
		public static EntityField2 HubSequence
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.HubSequence);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Verified field instance</summary>
		public static EntityField2 Verified
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Verified);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.VerifiedBy field instance</summary>
		public static EntityField2 VerifiedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.VerifiedBy);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.VerifiedDate field instance</summary>
		public static EntityField2 VerifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.VerifiedDate);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom6 field instance</summary>
		public static EntityField2 Custom6
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom6);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom7 field instance</summary>
		public static EntityField2 Custom7
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom7);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom8 field instance</summary>
		public static EntityField2 Custom8
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom8);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom9 field instance</summary>
		public static EntityField2 Custom9
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom9);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.Custom10 field instance</summary>
		public static EntityField2 Custom10
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.Custom10);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.DeliverByDate field instance</summary>
		public static EntityField2 DeliverByDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.DeliverByDate);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.OrderID field instance</summary>
		public static EntityField2 OrderID
		{
			// OrderID and OrderID_Order are separate members with separate enum indices. Filters
			// and joins must name the one they mean, since this class treats them as two fields.
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.OrderID);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.BuyerNumber field instance</summary>
		public static EntityField2 BuyerNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.BuyerNumber);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.SellerOrderNumber field instance</summary>
		public static EntityField2 SellerOrderNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.SellerOrderNumber);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.InvoiceNumber field instance</summary>
		public static EntityField2 InvoiceNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.InvoiceNumber);}
		}

		/// <summary>Creates a new MarketplaceAdvisorOrderEntity.ParcelID field instance</summary>
		public static EntityField2 ParcelID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarketplaceAdvisorOrderFieldIndex.ParcelID);}
		}

	}
}
