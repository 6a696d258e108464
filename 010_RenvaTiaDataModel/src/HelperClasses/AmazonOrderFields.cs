/*
 * Exposes each column of the Amazon order entity as a static read-only property that returns an
 * LLBLGen EntityField2, so calling code can refer to a field by name instead of through the raw
 * index. Every getter works the same way: it passes one AmazonOrderFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. No state is kept between calls,
 * so the properties can be read in any order. Each read goes back to the factory, and nothing is
 * cached here. The class holds 101 such properties and no other members.
 */
namespace RenvaTia.Data.Model.HelperClasses {
    /// <summary>
    /// The class is not declared static, but it has no fields, constructors or instance members.
    /// Creating an instance gives nothing the static properties do not already give. The properties
    /// are grouped as order identity and status, billing address, shipping address, rollups, name
    /// parsing, custom slots, hub and verification data, and then the Amazon-specific columns.
    /// </summary>
    public class AmazonOrderFields {
        /// <summary>
        /// OrderID_Order and OrderID (further down) pass two different index members, so they
        /// resolve to two separate fields even though their names are close. Pick the one that
        /// matches the column you mean. Swapping them still compiles, because both return
        /// EntityField2.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order {
            // The explicit cast to EntityField2 is a plain C# reference cast. If
            // EntityFieldFactory.Create ever returned an object of another type for this index,
            // the getter would throw InvalidCastException at runtime rather than return null. The
            // compiler cannot catch that mismatch.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OrderID_Order))); }
        }
        
        /// <summary>
        /// Each getter is a separate call into the factory. For example, reading RowVersion twice
        /// in one expression makes two Create calls. Code that needs the same field object in
        /// several places should read the property once and keep the result in a local.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RowVersion))); }
        }
        
        /// <summary>
        /// Adding a property means adding a matching member to AmazonOrderFieldIndex first. If the
        /// name passed to Create does not exist there, the build fails. A member that does exist
        /// but belongs to another column compiles cleanly and silently targets the wrong field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.StoreID))); }
        }
        
        /// <summary>
        /// CustomerID and OnlineCustomerID further down use different index members, so they are
        /// distinct fields on the entity. A filter on one does not touch the other.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.CustomerID))); }
        }
        
        /// <summary>
        /// OrderNumber and OrderNumberComplete are two separate index members with two separate
        /// getters. This class does not derive either value from the other, so any link between
        /// them is kept elsewhere, not here.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OrderNumber))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OrderNumberComplete))); }
        }
        
        /// <summary>
        /// Only the field object is returned here. The type of the column value, such as a date or
        /// a number for OrderDate and OrderTotal, is set by the factory and the entity definition,
        /// not by this getter. The cast only fixes the field wrapper type.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OrderDate))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OrderTotal))); }
        }
        
        /// <summary>
        /// LocalStatus, OnlineStatus and OnlineStatusCode each map to their own index member. Code
        /// that needs several of them must read each property, because none of these getters
        /// combines or converts between them.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.LocalStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.IsManual))); }
        }
        
        /// <summary>
        /// The online-prefixed properties (OnlineLastModified, OnlineCustomerID, OnlineStatus,
        /// OnlineStatusCode) follow the same pattern as the rest. The prefix is only part of the
        /// index member name and is not treated specially by this class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OnlineLastModified))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OnlineCustomerID))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OnlineStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OnlineStatusCode))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RequestedShipping))); }
        }
        
        /// <summary>
        /// The billing block runs from BillFirstName to BillMilitaryAddress and uses the same name
        /// suffixes, in the same order, as the shipping block that starts at ShipFirstName. Keep
        /// the two blocks in step when adding or renaming an address column, so the Bill and Ship
        /// sets stay parallel.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillFirstName))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillMiddleName))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillLastName))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillCompany))); }
        }
        
        /// <summary>
        /// Street lines are three separate fields, BillStreet1 to BillStreet3, each with its own
        /// index member. Nothing here joins them into one address string.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillStreet1))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillStreet2))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillStreet3))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillCity))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillStateProvCode))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillPostalCode))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillCountryCode))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillPhone))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillFax))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillEmail))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillWebsite))); }
        }
        
        /// <summary>
        /// The address validation fields (suggestion count, status, error) and the flags after them
        /// (residential status, PO box, US territory, military address) are each their own index
        /// member. The getters return field objects only and do no validation work themselves.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillAddressValidationSuggestionCount))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillAddressValidationStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillAddressValidationError))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillResidentialStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillPOBox))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillUSTerritory))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillMilitaryAddress))); }
        }
        
        /// <summary>
        /// The shipping block starts here. It mirrors the billing block from FirstName through
        /// MilitaryAddress, suffix for suffix. The only difference is the Ship prefix on each
        /// AmazonOrderFieldIndex member passed to the factory.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipFirstName))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipMiddleName))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipLastName))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipCompany))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipStreet1))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipStreet2))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipStreet3))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipCity))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipStateProvCode))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipPostalCode))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipCountryCode))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipPhone))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipFax))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipEmail))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipWebsite))); }
        }
        
        /// <summary>
        /// The shipping validation fields match the billing ones at
        /// BillAddressValidationSuggestionCount onward. A change to one set of address validation
        /// columns normally needs the same change in the other set.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipAddressValidationSuggestionCount))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipAddressValidationStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipAddressValidationError))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipResidentialStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipPOBox))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipUSTerritory))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipMilitaryAddress))); }
        }
        
        /// <summary>
        /// The Rollup-prefixed properties, from RollupItemCount to RollupNoteCount, are ordinary
        /// fields to this class. Like every other getter, they only resolve their index through the
        /// factory and compute no totals or counts themselves.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RollupItemCount))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RollupItemName))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RollupItemCode))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RollupItemSKU))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RollupItemLocation))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RollupItemQuantity))); }
        }
        
        /// <summary>
        /// RollupItemTotalWeight is fetched the same way as the text rollup fields. Any numeric
        /// type it carries is decided by the factory's field definition, not by this getter.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RollupItemTotalWeight))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.RollupNoteCount))); }
        }
        
        /// <summary>
        /// The name-parse fields come in Bill and Ship pairs: BillNameParseStatus and
        /// BillUnparsedName, then ShipNameParseStatus and ShipUnparsedName. They sit apart from the
        /// address blocks above, so a search through the Bill or Ship blocks alone will miss them.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillNameParseStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.BillUnparsedName))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipNameParseStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipUnparsedName))); }
        }
        
        /// <summary>
        /// ShipSenseHashKey, ShipSenseRecognitionStatus and ShipAddressType have no Bill
        /// counterparts in this class. They break the Bill/Ship symmetry of the address blocks, so
        /// do not add billing twins by analogy without matching index members.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipSenseHashKey))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipSenseRecognitionStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipAddressType))); }
        }
        
        /// <summary>
        /// CombineSplitStatus and ChannelOrderID are separate index members with nothing in common
        /// beyond this class. ChannelOrderID is different from OrderID, OrderID_Order, HubOrderID
        /// and AmazonOrderID, and each resolves to its own field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.CombineSplitStatus))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ChannelOrderID))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.ShipByDate))); }
        }
        
        /// <summary>
        /// The custom slots are split into two runs: Custom1 to Custom5 here, and Custom6 to
        /// Custom10 after the verification fields. Code that loops over all ten by name must cover
        /// both runs, because the properties are not in numeric order relative to the fields
        /// between them.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom1))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom2))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom3))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom4))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom5))); }
        }
        
        /// <summary>
        /// HubOrderID and HubSequence are fetched independently. Reading one does not fetch or
        /// check the other, so code that needs both must read both properties.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.HubOrderID))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.HubSequence))); }
        }
        
        /// <summary>
        /// Verified, VerifiedBy and VerifiedDate are three independent getters. Nothing here
        /// requires or enforces that the by and date fields are set together with the flag.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Verified))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.VerifiedBy))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.VerifiedDate))); }
        }
        
        /// <summary>
        /// This is the second run of custom slots, Custom6 to Custom10. They follow the same getter
        /// pattern as Custom1 to Custom5. Their index members are separate from the first five, so
        /// Custom6 is not an alias of any earlier slot.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom6))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom7))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom8))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom9))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.Custom10))); }
        }
        
        /// <summary>
        /// DeliverByDate sits apart from ShipByDate, EarliestExpectedDeliveryDate and
        /// LatestExpectedDeliveryDate. Each date property maps to its own index member, and no
        /// ordering between the dates is checked here.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.DeliverByDate))); }
        }
        
        /// <summary>
        /// OrderID is a different index member from OrderID_Order at the top of the class. Each of
        /// these is read from the factory on its own, so a predicate built on one field does not
        /// match rows by the other.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.OrderID))); }
        }
        
        /// <summary>
        /// From AmazonOrderID to PurchaseOrderNumber, the fields are specific to the Amazon order
        /// entity and come after the general order and address columns. They are still resolved the
        /// same way, through the AmazonOrderFieldIndex member with the same name.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonOrderID {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.AmazonOrderID))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonCommission {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.AmazonCommission))); }
        }
        
        /// <summary>
        /// FulfillmentChannel and IsPrime are returned as field objects like the rest. Their
        /// allowed values and types come from the entity definition behind the factory, and no
        /// getter here checks them.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FulfillmentChannel {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.FulfillmentChannel))); }
        }
        
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPrime {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.IsPrime))); }
        }
        
        /// <summary>
        /// EarliestExpectedDeliveryDate and LatestExpectedDeliveryDate are a pair of independent
        /// fields. No rule keeps the earliest value at or before the latest one.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EarliestExpectedDeliveryDate {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.EarliestExpectedDeliveryDate))); }
        }

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LatestExpectedDeliveryDate {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.LatestExpectedDeliveryDate))); }
        }

        /// <summary>
        /// PurchaseOrderNumber is the last property and works like all the others. When appending a
        /// new field, follow the same pattern of one index member passed to Create with an
        /// EntityField2 cast, so callers see a consistent return type.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PurchaseOrderNumber {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonOrderFieldIndex.PurchaseOrderNumber))); }
        }
    }
}
