///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity YahooOrderEntity</summary>
	public class YahooOrderFields
	{
		#region Class Member Declarations
		#endregion


		/// <summary>Creates a new YahooOrderFields</summary>
		public YahooOrderFields()
		{ }

		/// <summary>Gets the field object which represents the EntityField with fieldindex OrderID_Order. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order
		{
			// Every getter in this class calls the factory on each read rather than caching a
			// field, so two reads of the same property do not share one cached object held by this
			// class. Keep a local reference when the same field must be used more than once in a
			// query or predicate. The cast is a plain C# cast, so an InvalidCastException is
			// thrown if the factory ever returns anything other than an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OrderID_Order);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RowVersion. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// This field must stay bound to the RowVersion index so that callers filtering or
			// comparing on it use the same entry as the entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RowVersion);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex StoreID. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// StoreID and CustomerID are separate index entries, so a filter on one never
			// restricts by the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.StoreID);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex CustomerID. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.CustomerID);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex OrderNumber. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber
		{
			// OrderNumber and OrderNumberComplete come from two index entries. A predicate written
			// against one does not match values stored only in the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OrderNumber);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex OrderNumberComplete. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OrderNumberComplete);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex OrderDate. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate
		{
			// The handle carries only the field definition from the index. A value is supplied
			// only when the caller builds a predicate or expression with it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OrderDate);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex OrderTotal. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal
		{
			// Any arithmetic or aggregate on this field is built by the caller. This getter only
			// hands back the definition for the OrderTotal index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OrderTotal);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex LocalStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus
		{
			// LocalStatus and OnlineStatus are distinct fields here. OnlineStatusCode is a third
			// entry, so a filter on one status leaves the others unconstrained.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.LocalStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex IsManual. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.IsManual);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex OnlineLastModified. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified
		{
			// OnlineLastModified is exposed like every other field, and this class does no
			// conversion on the value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OnlineLastModified);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex OnlineCustomerID. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OnlineCustomerID);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex OnlineStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus
		{
			// OnlineStatus and OnlineStatusCode map to separate indexes, so keep the correct one
			// when changing a status filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OnlineStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex OnlineStatusCode. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OnlineStatusCode);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RequestedShipping. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RequestedShipping);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillFirstName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName
		{
			// The billing block runs from BillFirstName to BillMilitaryAddress, and the shipping
			// block from ShipFirstName to ShipMilitaryAddress uses the same names. Only the prefix
			// differs, so check the prefix whenever copying a bill predicate to a ship predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillFirstName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillMiddleName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillMiddleName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillLastName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillLastName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillCompany. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillCompany);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillStreet1. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1
		{
			// BillStreet1, BillStreet2 and BillStreet3 are three separate index entries. A search
			// across the whole street address needs a predicate on each of them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillStreet1);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillStreet2. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillStreet2);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillStreet3. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillStreet3);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillCity. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillCity);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillStateProvCode. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillStateProvCode);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillPostalCode. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillPostalCode);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillCountryCode. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillCountryCode);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillPhone. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillPhone);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillFax. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillFax);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillEmail. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillEmail);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillWebsite. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillWebsite);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillAddressValidationSuggestionCount. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount
		{
			// The address-validation fields (suggestion count, status, error) are separate
			// entries. Filtering on the status alone does not bring in the error text or the
			// count.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillAddressValidationSuggestionCount);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillAddressValidationStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillAddressValidationStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillAddressValidationError. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillAddressValidationError);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillResidentialStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus
		{
			// BillResidentialStatus, BillPOBox, BillUSTerritory and BillMilitaryAddress each use
			// their own index, so a combined address-type filter must name each one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillResidentialStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillPOBox. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillPOBox);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillUSTerritory. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillUSTerritory);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillMilitaryAddress. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillMilitaryAddress);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipFirstName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName
		{
			// The shipping block mirrors the billing block above. Any field added to one side is
			// not added to the other by this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipFirstName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipMiddleName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipMiddleName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipLastName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipLastName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipCompany. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipCompany);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipStreet1. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1
		{
			// ShipStreet1 to ShipStreet3 follow the same rule as the billing streets. Each line is
			// a separate field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipStreet1);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipStreet2. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipStreet2);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipStreet3. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipStreet3);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipCity. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipCity);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipStateProvCode. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipStateProvCode);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipPostalCode. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipPostalCode);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipCountryCode. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipCountryCode);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipPhone. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipPhone);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipFax. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipFax);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipEmail. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipEmail);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipWebsite. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipWebsite);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipAddressValidationSuggestionCount. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount
		{
			// The shipping address-validation fields are independent of the billing ones. A status
			// filter on one side never checks the other side.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipAddressValidationSuggestionCount);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipAddressValidationStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipAddressValidationStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipAddressValidationError. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipAddressValidationError);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipResidentialStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipResidentialStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipPOBox. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipPOBox);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipUSTerritory. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipUSTerritory);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipMilitaryAddress. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipMilitaryAddress);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RollupItemCount. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount
		{
			// The Rollup fields read from their own index entries. This class does not compute
			// them from item or note rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RollupItemCount);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RollupItemName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RollupItemName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RollupItemCode. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RollupItemCode);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RollupItemSKU. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RollupItemSKU);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RollupItemLocation. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RollupItemLocation);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RollupItemQuantity. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity
		{
			// RollupItemQuantity and RollupItemCount are distinct entries, so pick the one the
			// query really means.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RollupItemQuantity);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RollupItemTotalWeight. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RollupItemTotalWeight);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex RollupNoteCount. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount
		{
			// RollupNoteCount is exposed like the item rollups and comes from its own index entry.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.RollupNoteCount);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillNameParseStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus
		{
			// BillNameParseStatus and BillUnparsedName sit apart from BillFirstName,
			// BillMiddleName and BillLastName. A name search that has to cover unparsed names
			// needs BillUnparsedName as well.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillNameParseStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex BillUnparsedName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.BillUnparsedName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipNameParseStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus
		{
			// The shipping name-parse fields mirror the billing pair and are just as independent
			// of ShipFirstName and ShipLastName.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipNameParseStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipUnparsedName. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipUnparsedName);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipSenseHashKey. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey
		{
			// ShipSenseHashKey and ShipSenseRecognitionStatus are two entries. Filtering on one
			// does not constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipSenseHashKey);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipSenseRecognitionStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipSenseRecognitionStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipAddressType. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType
		{
			// ShipAddressType is separate from ShipResidentialStatus and the other shipping flags.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipAddressType);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex CombineSplitStatus. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus
		{
			// CombineSplitStatus is exposed as a plain field, and nothing in this class checks its
			// value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.CombineSplitStatus);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ChannelOrderID. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID
		{
			// ChannelOrderID is a separate entry from OrderNumber and from YahooOrderID, so a
			// lookup by one will not match on the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ChannelOrderID);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex ShipByDate. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate
		{
			// ShipByDate and DeliverByDate (further down) are separate date fields, so a
			// date-range filter must name the intended one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.ShipByDate);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom1. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
		{
			// Custom1 to Custom10 are not in one contiguous run in this class, because Custom6 to
			// Custom10 appear after the verification fields. Their order here says nothing about
			// their index values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom1);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom2. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom2);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom3. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom3);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom4. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom4);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom5. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom5);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex HubOrderID. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID
		{
			// HubOrderID and HubSequence are separate entries, so a query that needs both has to
			// reference each one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.HubOrderID);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex HubSequence. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.HubSequence);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Verified. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified
		{
			// Verified, VerifiedBy and VerifiedDate are three independent fields. This class does
			// not keep them consistent with each other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Verified);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex VerifiedBy. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.VerifiedBy);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex VerifiedDate. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.VerifiedDate);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom6. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6
		{
			// Custom6 continues the custom series begun by Custom5 above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom6);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom7. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom7);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom8. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom8);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom9. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom9);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex Custom10. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.Custom10);}
		}
		
		/// <summary>Gets the field object which represents the EntityField with fieldindex DeliverByDate. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate
		{
			// DeliverByDate is the last of the date fields exposed here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.DeliverByDate);}
		}

		/// <summary>Gets the field object which represents the EntityField with fieldindex OrderID. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// OrderID is a different index entry from OrderID_Order at the top of the class. Check
			// which one a prefetch path or filter expects before changing it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.OrderID);}
		}

		/// <summary>Gets the field object which represents the EntityField with fieldindex YahooOrderID. </summary>
		/// <remarks>Mainly used for prefetch paths and path navigators.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YahooOrderID
		{
			// YahooOrderID is its own entry, separate from OrderID, OrderID_Order and
			// ChannelOrderID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(YahooOrderFieldIndex.YahooOrderID);}
		}

	}
}
