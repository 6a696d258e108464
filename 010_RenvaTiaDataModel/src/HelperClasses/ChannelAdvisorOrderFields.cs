/*
 * Hands out LLBLGen field objects for every column of one order entity: each static getter passes
 * its matching ChannelAdvisorOrderFieldIndex value to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class keeps no state of its own, so the getters can be read in any
 * order and from any place. Each read makes a fresh call to the factory, and nothing here caches
 * or shares the returned object between callers. The field's name, type and mapping come from the
 * factory and the index enum, not from this class. This class only pairs each property name with
 * one enum member.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Holds only static getters, so creating an instance gives nothing useful. Each getter does a
    /// direct cast, not an 'as' cast. If the factory ever returns an IEntityField2 that is not an
    /// EntityField2, the read throws InvalidCastException instead of returning null. OrderID_Order
    /// and OrderID use two separate enum members, so they are two different fields despite their
    /// similar names. To add a column, add its member to ChannelAdvisorOrderFieldIndex first. A
    /// getter that names a missing member will not compile.
    /// </summary>
    public class ChannelAdvisorOrderFields
    {
        #region Class Property Declarations
        /// <summary>returns a new IEntityField2 object of the type OrderID_Order</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID_Order { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OrderID_Order);}}
        /// <summary>returns a new IEntityField2 object of the type RowVersion</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RowVersion);}}
        /// <summary>returns a new IEntityField2 object of the type StoreID</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.StoreID);}}
        /// <summary>returns a new IEntityField2 object of the type CustomerID</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.CustomerID);}}
        /// <summary>returns a new IEntityField2 object of the type OrderNumber</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OrderNumber);}}
        /// <summary>returns a new IEntityField2 object of the type OrderNumberComplete</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OrderNumberComplete);}}
        /// <summary>returns a new IEntityField2 object of the type OrderDate</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OrderDate);}}
        /// <summary>returns a new IEntityField2 object of the type OrderTotal</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OrderTotal);}}
        /// <summary>returns a new IEntityField2 object of the type LocalStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.LocalStatus);}}
        /// <summary>returns a new IEntityField2 object of the type IsManual</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.IsManual);}}
        /// <summary>returns a new IEntityField2 object of the type OnlineLastModified</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineLastModified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OnlineLastModified);}}
        /// <summary>returns a new IEntityField2 object of the type OnlineCustomerID</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCustomerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OnlineCustomerID);}}
        /// <summary>returns a new IEntityField2 object of the type OnlineStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OnlineStatus);}}
        /// <summary>returns a new IEntityField2 object of the type OnlineStatusCode</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineStatusCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OnlineStatusCode);}}
        /// <summary>returns a new IEntityField2 object of the type RequestedShipping</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedShipping { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RequestedShipping);}}
        /// <summary>returns a new IEntityField2 object of the type BillFirstName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillFirstName);}}
        /// <summary>returns a new IEntityField2 object of the type BillMiddleName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillMiddleName);}}
        /// <summary>returns a new IEntityField2 object of the type BillLastName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillLastName);}}
        /// <summary>returns a new IEntityField2 object of the type BillCompany</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillCompany);}}
        /// <summary>returns a new IEntityField2 object of the type BillStreet1</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillStreet1);}}
        /// <summary>returns a new IEntityField2 object of the type BillStreet2</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillStreet2);}}
        /// <summary>returns a new IEntityField2 object of the type BillStreet3</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillStreet3);}}
        /// <summary>returns a new IEntityField2 object of the type BillCity</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillCity);}}
        /// <summary>returns a new IEntityField2 object of the type BillStateProvCode</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillStateProvCode);}}
        /// <summary>returns a new IEntityField2 object of the type BillPostalCode</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillPostalCode);}}
        /// <summary>returns a new IEntityField2 object of the type BillCountryCode</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillCountryCode);}}
        /// <summary>returns a new IEntityField2 object of the type BillPhone</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillPhone);}}
        /// <summary>returns a new IEntityField2 object of the type BillFax</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillFax);}}
        /// <summary>returns a new IEntityField2 object of the type BillEmail</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillEmail);}}
        /// <summary>returns a new IEntityField2 object of the type BillWebsite</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillWebsite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillWebsite);}}
        /// <summary>returns a new IEntityField2 object of the type BillAddressValidationSuggestionCount</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationSuggestionCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillAddressValidationSuggestionCount);}}
        /// <summary>returns a new IEntityField2 object of the type BillAddressValidationStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillAddressValidationStatus);}}
        /// <summary>returns a new IEntityField2 object of the type BillAddressValidationError</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillAddressValidationError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillAddressValidationError);}}
        /// <summary>returns a new IEntityField2 object of the type BillResidentialStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillResidentialStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillResidentialStatus);}}
        /// <summary>returns a new IEntityField2 object of the type BillPOBox</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillPOBox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillPOBox);}}
        /// <summary>returns a new IEntityField2 object of the type BillUSTerritory</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUSTerritory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillUSTerritory);}}
        /// <summary>returns a new IEntityField2 object of the type BillMilitaryAddress</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillMilitaryAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillMilitaryAddress);}}
        /// <summary>returns a new IEntityField2 object of the type ShipFirstName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipFirstName);}}
        /// <summary>returns a new IEntityField2 object of the type ShipMiddleName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipMiddleName);}}
        /// <summary>returns a new IEntityField2 object of the type ShipLastName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipLastName);}}
        /// <summary>returns a new IEntityField2 object of the type ShipCompany</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipCompany);}}
        /// <summary>returns a new IEntityField2 object of the type ShipStreet1</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipStreet1);}}
        /// <summary>returns a new IEntityField2 object of the type ShipStreet2</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipStreet2);}}
        /// <summary>returns a new IEntityField2 object of the type ShipStreet3</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipStreet3);}}
        /// <summary>returns a new IEntityField2 object of the type ShipCity</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipCity);}}
        /// <summary>returns a new IEntityField2 object of the type ShipStateProvCode</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipStateProvCode);}}
        /// <summary>returns a new IEntityField2 object of the type ShipPostalCode</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipPostalCode);}}
        /// <summary>returns a new IEntityField2 object of the type ShipCountryCode</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipCountryCode);}}
        /// <summary>returns a new IEntityField2 object of the type ShipPhone</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipPhone);}}
        /// <summary>returns a new IEntityField2 object of the type ShipFax</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipFax);}}
        /// <summary>returns a new IEntityField2 object of the type ShipEmail</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipEmail);}}
        /// <summary>returns a new IEntityField2 object of the type ShipWebsite</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipWebsite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipWebsite);}}
        /// <summary>returns a new IEntityField2 object of the type ShipAddressValidationSuggestionCount</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationSuggestionCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipAddressValidationSuggestionCount);}}
        /// <summary>returns a new IEntityField2 object of the type ShipAddressValidationStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipAddressValidationStatus);}}
        /// <summary>returns a new IEntityField2 object of the type ShipAddressValidationError</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressValidationError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipAddressValidationError);}}
        /// <summary>returns a new IEntityField2 object of the type ShipResidentialStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipResidentialStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipResidentialStatus);}}
        /// <summary>returns a new IEntityField2 object of the type ShipPOBox</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipPOBox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipPOBox);}}
        /// <summary>returns a new IEntityField2 object of the type ShipUSTerritory</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUSTerritory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipUSTerritory);}}
        /// <summary>returns a new IEntityField2 object of the type ShipMilitaryAddress</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipMilitaryAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipMilitaryAddress);}}
        /// <summary>returns a new IEntityField2 object of the type RollupItemCount</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RollupItemCount);}}
        /// <summary>returns a new IEntityField2 object of the type RollupItemName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RollupItemName);}}
        /// <summary>returns a new IEntityField2 object of the type RollupItemCode</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RollupItemCode);}}
        /// <summary>returns a new IEntityField2 object of the type RollupItemSKU</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemSKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RollupItemSKU);}}
        /// <summary>returns a new IEntityField2 object of the type RollupItemLocation</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RollupItemLocation);}}
        /// <summary>returns a new IEntityField2 object of the type RollupItemQuantity</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RollupItemQuantity);}}
        /// <summary>returns a new IEntityField2 object of the type RollupItemTotalWeight</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupItemTotalWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RollupItemTotalWeight);}}
        /// <summary>returns a new IEntityField2 object of the type RollupNoteCount</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollupNoteCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.RollupNoteCount);}}
        /// <summary>returns a new IEntityField2 object of the type BillNameParseStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillNameParseStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillNameParseStatus);}}
        /// <summary>returns a new IEntityField2 object of the type BillUnparsedName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillUnparsedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.BillUnparsedName);}}
        /// <summary>returns a new IEntityField2 object of the type ShipNameParseStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipNameParseStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipNameParseStatus);}}
        /// <summary>returns a new IEntityField2 object of the type ShipUnparsedName</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipUnparsedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipUnparsedName);}}
        /// <summary>returns a new IEntityField2 object of the type ShipSenseHashKey</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseHashKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipSenseHashKey);}}
        /// <summary>returns a new IEntityField2 object of the type ShipSenseRecognitionStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipSenseRecognitionStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipSenseRecognitionStatus);}}
        /// <summary>returns a new IEntityField2 object of the type ShipAddressType</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipAddressType);}}
        /// <summary>returns a new IEntityField2 object of the type CombineSplitStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CombineSplitStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.CombineSplitStatus);}}
        /// <summary>returns a new IEntityField2 object of the type ChannelOrderID</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ChannelOrderID);}}
        /// <summary>returns a new IEntityField2 object of the type ShipByDate</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipByDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ShipByDate);}}
        /// <summary>returns a new IEntityField2 object of the type Custom1</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom1);}}
        /// <summary>returns a new IEntityField2 object of the type Custom2</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom2);}}
        /// <summary>returns a new IEntityField2 object of the type Custom3</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom3);}}
        /// <summary>returns a new IEntityField2 object of the type Custom4</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom4);}}
        /// <summary>returns a new IEntityField2 object of the type Custom5</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom5);}}
        /// <summary>returns a new IEntityField2 object of the type HubOrderID</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.HubOrderID);}}
        /// <summary>returns a new IEntityField2 object of the type HubSequence</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.HubSequence);}}
        /// <summary>returns a new IEntityField2 object of the type Verified</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Verified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Verified);}}
        /// <summary>returns a new IEntityField2 object of the type VerifiedBy</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.VerifiedBy);}}
        /// <summary>returns a new IEntityField2 object of the type VerifiedDate</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.VerifiedDate);}}
        /// <summary>returns a new IEntityField2 object of the type Custom6</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom6);}}
        /// <summary>returns a new IEntityField2 object of the type Custom7</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom7);}}
        /// <summary>returns a new IEntityField2 object of the type Custom8</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom8);}}
        /// <summary>returns a new IEntityField2 object of the type Custom9</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom9);}}
        /// <summary>returns a new IEntityField2 object of the type Custom10</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.Custom10);}}
        /// <summary>returns a new IEntityField2 object of the type DeliverByDate</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliverByDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.DeliverByDate);}}
        /// <summary>returns a new IEntityField2 object of the type OrderID</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OrderID);}}
        /// <summary>returns a new IEntityField2 object of the type CustomOrderIdentifier</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomOrderIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.CustomOrderIdentifier);}}
        /// <summary>returns a new IEntityField2 object of the type ResellerID</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResellerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.ResellerID);}}
        /// <summary>returns a new IEntityField2 object of the type OnlineShippingStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineShippingStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OnlineShippingStatus);}}
        /// <summary>returns a new IEntityField2 object of the type OnlineCheckoutStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlineCheckoutStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OnlineCheckoutStatus);}}
        /// <summary>returns a new IEntityField2 object of the type OnlinePaymentStatus</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnlinePaymentStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.OnlinePaymentStatus);}}
        /// <summary>returns a new IEntityField2 object of the type FlagStyle</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlagStyle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.FlagStyle);}}
        /// <summary>returns a new IEntityField2 object of the type FlagDescription</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlagDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.FlagDescription);}}
        /// <summary>returns a new IEntityField2 object of the type FlagType</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlagType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.FlagType);}}
        /// <summary>returns a new IEntityField2 object of the type MarketplaceNames</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketplaceNames { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.MarketplaceNames);}}
        /// <summary>returns a new IEntityField2 object of the type IsPrime</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPrime { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderFieldIndex.IsPrime);}}
        #endregion
    }
}
