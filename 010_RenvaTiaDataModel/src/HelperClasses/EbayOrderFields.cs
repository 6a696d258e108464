/*
 * Gives query code ready-made ORM field objects for the eBay order entity, so that filters, sort
 * clauses and projections can name a column through a typed property instead of a raw index. Each
 * static getter passes one EbayOrderFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class has no fields and caches nothing, so every property read goes
 * through the factory again. No property depends on another, and they can be read in any order
 * from any caller.
 */
namespace RenvaTia.Data.Model.HelperClasses {
    /// <summary>Field Creation Class for entity EbayOrderEntity</summary>
    public class EbayOrderFields
    {
        /// <summary>Creates a new EbayOrderEntity.OrderIDOrder field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order
        {
            // The explicit cast leaves a null result from the factory as null, but an object of
            // any type other than EntityField2 throws InvalidCastException when the property is
            // read. OrderID_Order passes its own index member, distinct from the one OrderID
            // passes further down, so the two properties are not interchangeable in predicates.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OrderID_Order); }
        }
        /// <summary>Creates a new EbayOrderEntity.RowVersion field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            // The getter has no backing field, so each read calls the factory again. Code that
            // uses one field in several predicates can read the property once into a local to make
            // a single factory call.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RowVersion); }
        }
        /// <summary>Creates a new EbayOrderEntity.StoreID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.StoreID); }
        }
        /// <summary>Creates a new EbayOrderEntity.CustomerID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID
        {
            // The index member is fixed in the getter, so the caller cannot pick another field
            // through this property. A typo or rename in EbayOrderFieldIndex shows up as a compile
            // error here, not at query time.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.CustomerID); }
        }
        /// <summary>Creates a new EbayOrderEntity.OrderNumber field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OrderNumber); }
        }
        /// <summary>Creates a new EbayOrderEntity.OrderNumberComplete field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete
        {
            // OrderNumberComplete maps to an index member separate from OrderNumber's, so a
            // condition built on one of them does not constrain the other.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OrderNumberComplete); }
        }
        /// <summary>Creates a new EbayOrderEntity.OrderDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OrderDate); }
        }
        /// <summary>Creates a new EbayOrderEntity.OrderTotal field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OrderTotal); }
        }
        /// <summary>Creates a new EbayOrderEntity.LocalStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus
        {
            // LocalStatus and the OnlineStatus and OnlineStatusCode properties below each pass
            // their own index member. A query that should match on both local and online state
            // needs a separate field from each property.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.LocalStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.IsManual field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.IsManual); }
        }
        /// <summary>Creates a new EbayOrderEntity.OnlineLastModified field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OnlineLastModified); }
        }
        /// <summary>Creates a new EbayOrderEntity.OnlineCustomerID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OnlineCustomerID); }
        }
        /// <summary>Creates a new EbayOrderEntity.OnlineStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OnlineStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.OnlineStatusCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OnlineStatusCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.RequestedShipping field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RequestedShipping); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillFirstName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName
        {
            // From here through BillMilitaryAddress, the Bill properties mirror the Ship block
            // member for member, from FirstName to MilitaryAddress. Each side passes its own
            // index, so code that applies the same condition to both addresses must take the
            // matching property from each side.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillFirstName); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillMiddleName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillMiddleName); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillLastName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillLastName); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillCompany field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillCompany); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillStreet1 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillStreet1); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillStreet2 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillStreet2); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillStreet3 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillStreet3); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillCity field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillCity); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillStateProvCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillStateProvCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillPostalCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillPostalCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillCountryCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillCountryCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillPhone field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillPhone); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillFax field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillFax); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillEmail field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillEmail); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillWebsite field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillWebsite); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillAddressValidationSuggestionCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount
        {
            // The three AddressValidation properties for billing are separate index members.
            // Filtering on the status does not involve the suggestion count or the error field
            // unless the caller adds them too.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillAddressValidationSuggestionCount); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillAddressValidationStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillAddressValidationStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillAddressValidationError field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillAddressValidationError); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillResidentialStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillResidentialStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillPOBox field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillPOBox); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillUSTerritory field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillUSTerritory); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillMilitaryAddress field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillMilitaryAddress); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipFirstName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName
        {
            // The Ship block pairs with the Bill block above. ShipAddressType, ShipSenseHashKey
            // and ShipSenseRecognitionStatus further down have no Bill counterpart, so a loop over
            // matching Bill and Ship properties has to stop short of those three.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipFirstName); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipMiddleName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipMiddleName); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipLastName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipLastName); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipCompany field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipCompany); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipStreet1 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipStreet1); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipStreet2 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipStreet2); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipStreet3 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipStreet3); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipCity field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipCity); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipStateProvCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipStateProvCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipPostalCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipPostalCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipCountryCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipCountryCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipPhone field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipPhone); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipFax field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipFax); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipEmail field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipEmail); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipWebsite field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipWebsite); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipAddressValidationSuggestionCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipAddressValidationSuggestionCount); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipAddressValidationStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipAddressValidationStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipAddressValidationError field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipAddressValidationError); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipResidentialStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipResidentialStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipPOBox field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipPOBox); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipUSTerritory field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipUSTerritory); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipMilitaryAddress field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipMilitaryAddress); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupItemCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount
        {
            // Like every property here, the Rollup getters only produce a field object for the
            // given index. Nothing in this class computes, aggregates or writes the values those
            // columns hold.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupItemCount); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupItemName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupItemName); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupItemCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupItemCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupItemSKU field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupItemSKU); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupItemLocation field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupItemLocation); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupItemQuantity field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupItemQuantity); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupItemTotalWeight field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupItemTotalWeight); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupNoteCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupNoteCount); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillNameParseStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus
        {
            // BillNameParseStatus and BillUnparsedName are paired with ShipNameParseStatus and
            // ShipUnparsedName below. They sit apart from the main Bill and Ship blocks, so any
            // change to the address groups must cover these as well.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillNameParseStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.BillUnparsedName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.BillUnparsedName); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipNameParseStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipNameParseStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipUnparsedName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipUnparsedName); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipSenseHashKey field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipSenseHashKey); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipSenseRecognitionStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipSenseRecognitionStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipAddressType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType
        {
            // ShipAddressType has no Bill counterpart, so the Bill and Ship groups are not fully
            // symmetric.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipAddressType); }
        }
        /// <summary>Creates a new EbayOrderEntity.CombineSplitStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.CombineSplitStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.ChannelOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ChannelOrderID); }
        }
        /// <summary>Creates a new EbayOrderEntity.ShipByDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ShipByDate); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom1 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
        {
            // Custom1 to Custom5 are followed by the Hub and Verified properties, and Custom6 to
            // Custom10 come after those. Declaration order has no effect, because each getter
            // selects its field only through its own index member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom1); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom2 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom2); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom3 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom3); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom4 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom4); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom5 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom5); }
        }
        /// <summary>Creates a new EbayOrderEntity.HubOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.HubOrderID); }
        }
        /// <summary>Creates a new EbayOrderEntity.HubSequence field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.HubSequence); }
        }
        /// <summary>Creates a new EbayOrderEntity.Verified field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Verified); }
        }
        /// <summary>Creates a new EbayOrderEntity.VerifiedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.VerifiedBy); }
        }
        /// <summary>Creates a new EbayOrderEntity.VerifiedDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.VerifiedDate); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom6 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6
        {
            // Custom6 continues the numbered series started by Custom1. Only these two places in
            // the class hold Custom properties.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom6); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom7 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom7); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom8 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom8); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom9 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom9); }
        }
        /// <summary>Creates a new EbayOrderEntity.Custom10 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.Custom10); }
        }

        /// <summary>Creates a new EbayOrderEntity.DeliverByDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.DeliverByDate); }
        }
        /// <summary>Creates a new EbayOrderEntity.OrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
        {
            // OrderID passes a different index member from OrderID_Order at the top of the class.
            // Choosing the wrong one makes a query target a different field without any compile
            // error, because both return EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.OrderID); }
        }
        /// <summary>Creates a new EbayOrderEntity.EbayOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayOrderID
        {
            // EbayOrderID, ChannelOrderID, HubOrderID and ExtendedOrderID each map to their own
            // index member. None of them stands in for OrderID, so a join or filter must name the
            // exact property it needs.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.EbayOrderID); }
        }
        /// <summary>Creates a new EbayOrderEntity.EbayBuyerID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayBuyerID
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.EbayBuyerID); }
        }
        /// <summary>Creates a new EbayOrderEntity.CombinedLocally field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombinedLocally
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.CombinedLocally); }
        }
        /// <summary>Creates a new EbayOrderEntity.SelectedShippingMethod field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelectedShippingMethod
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.SelectedShippingMethod); }
        }
        /// <summary>Creates a new EbayOrderEntity.SellingManagerRecord field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellingManagerRecord
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.SellingManagerRecord); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspEligible field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspEligible
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspEligible); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspFirstName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspFirstName
        {
            // The Gsp address group differs from Bill and Ship. It has no middle name, company,
            // Street3, phone or email properties, and it uses GspStateProvince where the others
            // use StateProvCode. Code that copies a condition from the Bill or Ship fields cannot
            // assume a same-named Gsp property exists.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspFirstName); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspLastName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspLastName
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspLastName); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspStreet1 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspStreet1
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspStreet1); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspStreet2 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspStreet2
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspStreet2); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspCity field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspCity
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspCity); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspStateProvince field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspStateProvince
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspStateProvince); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspPostalCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspPostalCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspPostalCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspCountryCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspCountryCode
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspCountryCode); }
        }
        /// <summary>Creates a new EbayOrderEntity.GspReferenceID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspReferenceID
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GspReferenceID); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupEbayItemCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupEbayItemCount
        {
            // RollupEbayItemCount is its own index member, separate from RollupItemCount above. A
            // count condition has to name whichever of the two it means.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupEbayItemCount); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupEffectiveCheckoutStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupEffectiveCheckoutStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupEffectiveCheckoutStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupEffectivePaymentMethod field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupEffectivePaymentMethod
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupEffectivePaymentMethod); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupFeedbackLeftType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupFeedbackLeftType
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupFeedbackLeftType); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupFeedbackLeftComments field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupFeedbackLeftComments
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupFeedbackLeftComments); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupFeedbackReceivedType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupFeedbackReceivedType
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupFeedbackReceivedType); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupFeedbackReceivedComments field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupFeedbackReceivedComments
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupFeedbackReceivedComments); }
        }
        /// <summary>Creates a new EbayOrderEntity.RollupPayPalAddressStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupPayPalAddressStatus
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.RollupPayPalAddressStatus); }
        }
        /// <summary>Creates a new EbayOrderEntity.GuaranteedDelivery field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GuaranteedDelivery
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.GuaranteedDelivery); }
        }
        /// <summary>Creates a new EbayOrderEntity.ExtendedOrderID field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtendedOrderID
        {
            // Adding a property after this one requires a matching member in EbayOrderFieldIndex,
            // or the class will not compile. The getter has to follow the same cast pattern to
            // return EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EbayOrderFieldIndex.ExtendedOrderID); }
        }
    }
}
