using System;

namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Enum used for indexed access to the fields of the entity YahooOrderEntity
    /// </summary>
    public enum YahooOrderFieldIndex
    {
        /// <summary>OrderID_Order. </summary>
        OrderID_Order,
        /// <summary>RowVersion. </summary>
        RowVersion,
        /// <summary>StoreID. </summary>
        StoreID,
        /// <summary>CustomerID. </summary>
        CustomerID,
        /// <summary>OrderNumber. </summary>
        OrderNumber,
        /// <summary>OrderNumberComplete. </summary>
        OrderNumberComplete,
        /// <summary>OrderDate. </summary>
        OrderDate,
        /// <summary>OrderTotal. </summary>
        OrderTotal,
        /// <summary>LocalStatus. </summary>
        LocalStatus,
        /// <summary>IsManual. </summary>
        IsManual,
        /// <summary>OnlineLastModified. </summary>
        OnlineLastModified,
        /// <summary>OnlineCustomerID. </summary>
        OnlineCustomerID,
        /// <summary>OnlineStatus. </summary>
        OnlineStatus,
        /// <summary>OnlineStatusCode. </summary>
        OnlineStatusCode,
        /// <summary>RequestedShipping. </summary>
        RequestedShipping,
        /// <summary>BillFirstName. </summary>
        BillFirstName,
        /// <summary>BillMiddleName. </summary>
        BillMiddleName,
        /// <summary>BillLastName. </summary>
        BillLastName,
        /// <summary>BillCompany. </summary>
        BillCompany,
        /// <summary>BillStreet1. </summary>
        BillStreet1,
        /// <summary>BillStreet2. </summary>
        BillStreet2,
        /// <summary>BillStreet3. </summary>
        BillStreet3,
        /// <summary>BillCity. </summary>
        BillCity,
        /// <summary>BillStateProvCode. </summary>
        BillStateProvCode,
        /// <summary>BillPostalCode. </summary>
        BillPostalCode,
        /// <summary>BillCountryCode. </summary>
        BillCountryCode,
        /// <summary>BillPhone. </summary>
        BillPhone,
        /// <summary>BillFax. </summary>
        BillFax,
        /// <summary>BillEmail. </summary>
        BillEmail,
        /// <summary>BillWebsite. </summary>
        BillWebsite,
        /// <summary>BillAddressValidationSuggestionCount. </summary>
        BillAddressValidationSuggestionCount,
        /// <summary>BillAddressValidationStatus. </summary>
        BillAddressValidationStatus,
        /// <summary>BillAddressValidationError. </summary>
        BillAddressValidationError,
        /// <summary>BillResidentialStatus. </summary>
        BillResidentialStatus,
        /// <summary>BillPOBox. </summary>
        BillPOBox,
        /// <summary>BillUSTerritory. </summary>
        BillUSTerritory,
        /// <summary>BillMilitaryAddress. </summary>
        BillMilitaryAddress,
        /// <summary>ShipFirstName. </summary>
        ShipFirstName,
        /// <summary>ShipMiddleName. </summary>
        ShipMiddleName,
        /// <summary>ShipLastName. </summary>
        ShipLastName,
        /// <summary>ShipCompany. </summary>
        ShipCompany,
        /// <summary>ShipStreet1. </summary>
        ShipStreet1,
        /// <summary>ShipStreet2. </summary>
        ShipStreet2,
        /// <summary>ShipStreet3. </summary>
        ShipStreet3,
        /// <summary>ShipCity. </summary>
        ShipCity,
        /// <summary>ShipStateProvCode. </summary>
        ShipStateProvCode,
        /// <summary>ShipPostalCode. </summary>
        ShipPostalCode,
        /// <summary>ShipCountryCode. </summary>
        ShipCountryCode,
        /// <summary>ShipPhone. </summary>
        ShipPhone,
        /// <summary>ShipFax. </summary>
        ShipFax,
        /// <summary>ShipEmail. </summary>
        ShipEmail,
        /// <summary>ShipWebsite. </summary>
        ShipWebsite,
        /// <summary>ShipAddressValidationSuggestionCount. </summary>
        ShipAddressValidationSuggestionCount,
        /// <summary>ShipAddressValidationStatus. </summary>
        ShipAddressValidationStatus,
        /// <summary>ShipAddressValidationError. </summary>
        ShipAddressValidationError,
        /// <summary>ShipResidentialStatus. </summary>
        ShipResidentialStatus,
        /// <summary>ShipPOBox. </summary>
        ShipPOBox,
        /// <summary>ShipUSTerritory. </summary>
        ShipUSTerritory,
        /// <summary>ShipMilitaryAddress. </summary>
        ShipMilitaryAddress,
        /// <summary>RollupItemCount. </summary>
        RollupItemCount,
        /// <summary>RollupItemName. </summary>
        RollupItemName,
        /// <summary>RollupItemCode. </summary>
        RollupItemCode,
        /// <summary>RollupItemSKU. </summary>
        RollupItemSKU,
        /// <summary>RollupItemLocation. </summary>
        RollupItemLocation,
        /// <summary>RollupItemQuantity. </summary>
        RollupItemQuantity,
        /// <summary>RollupItemTotalWeight. </summary>
        RollupItemTotalWeight,
        /// <summary>RollupNoteCount. </summary>
        RollupNoteCount,
        /// <summary>BillNameParseStatus. </summary>
        BillNameParseStatus,
        /// <summary>BillUnparsedName. </summary>
        BillUnparsedName,
        /// <summary>ShipNameParseStatus. </summary>
        ShipNameParseStatus,
        /// <summary>ShipUnparsedName. </summary>
        ShipUnparsedName,
        /// <summary>ShipSenseHashKey. </summary>
        ShipSenseHashKey,
        /// <summary>ShipSenseRecognitionStatus. </summary>
        ShipSenseRecognitionStatus,
        /// <summary>ShipAddressType. </summary>
        ShipAddressType,
        /// <summary>CombineSplitStatus. </summary>
        CombineSplitStatus,
        /// <summary>ChannelOrderID. </summary>
        ChannelOrderID,
        /// <summary>ShipByDate. </summary>
        ShipByDate,
        /// <summary>Custom1. </summary>
        Custom1,
        /// <summary>Custom2. </summary>
        Custom2,
        /// <summary>Custom3. </summary>
        Custom3,
        /// <summary>Custom4. </summary>
        Custom4,
        /// <summary>Custom5. </summary>
        Custom5,
        /// <summary>HubOrderID. </summary>
        HubOrderID,
        /// <summary>HubSequence. </summary>
        HubSequence,
        /// <summary>Verified. </summary>
        Verified,
        /// <summary>VerifiedBy. </summary>
        VerifiedBy,
        /// <summary>VerifiedDate. </summary>
        VerifiedDate,
        /// <summary>Custom6. </summary>
        Custom6,
        /// <summary>Custom7. </summary>
        Custom7,
        /// <summary>Custom8. </summary>
        Custom8,
        /// <summary>Custom9. </summary>
        Custom9,
        /// <summary>Custom10. </summary>
        Custom10,
        /// <summary>DeliverByDate. </summary>
        DeliverByDate,
        /// <summary>OrderID. </summary>
        OrderID,
        /// <summary>YahooOrderID. </summary>
        YahooOrderID,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields,
    }

}
