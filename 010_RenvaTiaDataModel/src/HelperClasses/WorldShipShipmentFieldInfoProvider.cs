/*
 * Describes each field of the WorldShipShipmentEntity element to the LLBLGen Pro runtime by
 * filling the field-info store inherited from FieldInfoProviderBase. The single private Init
 * method first ties the element name to the WorldShipShipmentFieldIndex enum. It then records one
 * entry per field in index order, giving each its .NET type, four flags, index, maximum length,
 * scale and precision. Nothing here reads or writes data: the entries are metadata held by the
 * base class. Every entry repeats the same element string, so that string and the enum type
 * together key the whole set.
 */
namespace RenvaTia.Data.Model.HelperClasses {
    /// <summary>Implements a singleton for FieldInfo objects for the entity WorldShipShipment.</summary>
    internal class WorldShipShipmentFieldInfoProvider : global::SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
        /// <summary>
        /// Init adds 66 field entries with indexes 0 through 65, with no gaps or repeats, all under
        /// the element name "WorldShipShipmentEntity". Each call carries its own index, so adding
        /// or removing a field in the middle means renumbering every later call and keeping that
        /// numbering in step with the enum registered first.
        /// </summary>
        private void Init() {
            // Links the enum type to the element name before any field is added, so the integer
            // indexes given below refer to that enum for this element.
            this.AddFieldIndexEnumForElementName(typeof(global::RenvaTia.Data.Model.HelperClasses.WorldShipShipmentFieldIndex), "WorldShipShipmentEntity");
            // This is the only non-string field without a nullable type: a long at index 0 with
            // the first two flags set and the last two clear. Length and scale are 0, and
            // precision is 19, the digit count of the largest 64-bit value
            // (9,223,372,036,854,775,807 has 19 digits).
            this.AddElementFieldInfo("WorldShipShipmentEntity", "WorldShipShipmentID", typeof(long), true, true, false, false, 0, 0, 0, ((byte)(19)));
            // From here on, the string fields have both leading flags false and carry their
            // maximum character length in the tenth argument, with scale and precision left at 0.
            // For example, UspsRateType allows up to 50 characters.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "UspsRateType", typeof(string), false, false, false, false, 1, 50, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperNumber", typeof(string), false, false, false, false, 2, 35, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ForwardAgentNumber", typeof(string), false, false, false, false, 3, 35, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "CarrierName", typeof(string), false, false, false, false, 4, 60, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperName", typeof(string), false, false, false, false, 5, 60, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperAddress1", typeof(string), false, false, false, false, 6, 60, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperAddress2", typeof(string), false, false, false, false, 7, 50, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperAddress3", typeof(string), false, false, false, false, 8, 20, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperCity", typeof(string), false, false, false, false, 9, 50, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperState", typeof(string), false, false, false, false, 10, 50, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperZip", typeof(string), false, false, false, false, 11, 25, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperPhone", typeof(string), false, false, false, false, 12, 100, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipperCountryCode", typeof(string), false, false, false, false, 13, 10, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToAccountNumber", typeof(string), false, false, false, false, 14, 30, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToFederalTaxID", typeof(string), false, false, false, false, 15, 35, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToName", typeof(string), false, false, false, false, 16, 35, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToAddress1", typeof(string), false, false, false, false, 17, 60, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToAddress2", typeof(string), false, false, false, false, 18, 60, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToAddress3", typeof(string), false, false, false, false, 19, 60, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToCity", typeof(string), false, false, false, false, 20, 50, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToState", typeof(string), false, false, false, false, 21, 20, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToCountryCode", typeof(string), false, false, false, false, 22, 50, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToZip", typeof(string), false, false, false, false, 23, 50, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToPhone", typeof(string), false, false, false, false, 24, 25, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ChargesCurrencyCode", typeof(string), false, false, false, false, 25, 100, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "WeightUnitOfMeasure", typeof(string), false, false, false, false, 26, 10, 0, 0);
            // Lengths of 1 and 3, as for UpsPackagingType and BillingOption here, limit the value
            // to a one-character or three-character string.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "UpsPackagingType", typeof(string), false, false, false, false, 27, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "BillingOption", typeof(string), false, false, false, false, 28, 3, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "BillThirdPartyZip", typeof(string), false, false, false, false, 29, 20, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "PayorType", typeof(string), false, false, false, false, 30, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "OriginalPackagingType", typeof(string), false, false, false, false, 31, 1, 0, 0);
            // SenderCompany is the first entry whose fourth flag is true, the same flag set on
            // every nullable-typed entry further down. It and the two sender fields after it set
            // that flag, while the sender phone, extension and fax fields that follow leave it
            // clear.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "SenderCompany", typeof(string), false, false, false, true, 32, 35, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "SenderAttentionName", typeof(string), false, false, false, true, 33, 18, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "SenderTaxIdentificationNumber", typeof(string), false, false, false, true, 34, 150, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "SenderPhoneNumber", typeof(string), false, false, false, false, 35, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "SenderPhoneExtension", typeof(string), false, false, false, false, 36, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "SenderFaxNumber", typeof(string), false, false, false, false, 37, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromCompanyOrName", typeof(string), false, false, false, false, 38, 35, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromAttentionName", typeof(string), false, false, false, false, 39, 100, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromTaxIdentificationNumber", typeof(string), false, false, false, false, 40, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromPhoneNumber", typeof(string), false, false, false, false, 41, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromPhoneExtension", typeof(string), false, false, false, false, 42, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromFaxNumber", typeof(string), false, false, false, false, 43, 35, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromAddress1", typeof(string), false, false, false, false, 44, 100, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromAddress2", typeof(string), false, false, false, false, 45, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromAddress3", typeof(string), false, false, false, false, 46, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromCity", typeof(string), false, false, false, false, 47, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromState", typeof(string), false, false, false, false, 48, 35, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromZip", typeof(string), false, false, false, false, 49, 100, 0, 0);
            // ShipFromCountryCode and TINType set the fourth flag again, while the other ship-from
            // fields above them leave it off.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipFromCountryCode", typeof(string), false, false, false, true, 50, 150, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "TINType", typeof(string), false, false, false, true, 51, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "PackagingDimensionUnit", typeof(string), false, false, false, false, 52, 10, 0, 0);
            // Dim1Length is a plain int with length 0 and precision 10, matching the ten digits of
            // 2,147,483,647, the largest 32-bit value.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "Dim1Length", typeof(int), false, false, false, false, 53, 0, 0, ((byte)(10)));
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToPhoneExtension", typeof(string), false, false, false, false, 54, 1, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToLocationId", typeof(string), false, false, false, false, 55, 1, 0, 0);
            // The four standardized ship-to fields all set the fourth flag, and their lengths are
            // 3, 2, 200 and 3 characters.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToStandardizedCityState", typeof(string), false, false, false, true, 56, 3, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToStandardizedAddress", typeof(string), false, false, false, true, 57, 2, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToStandardizedPostalCode", typeof(string), false, false, false, true, 58, 200, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "ShipToStandardizedCountryCode", typeof(string), false, false, false, true, 59, 3, 0, 0);
            // The three dimension fields are decimal? with scale 4 and precision 19, so a value
            // holds up to 19 significant digits, 4 of them after the decimal point and at most 15
            // before it. For example, 123.4567 fits within that scale, but a fifth decimal place
            // does not.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "DimsLength", typeof(decimal?), false, false, false, true, 60, 0, 4, ((byte)(19)));
            this.AddElementFieldInfo("WorldShipShipmentEntity", "DimsWidth", typeof(decimal?), false, false, false, true, 61, 0, 4, ((byte)(19)));
            this.AddElementFieldInfo("WorldShipShipmentEntity", "DimsHeight", typeof(decimal?), false, false, false, true, 62, 0, 4, ((byte)(19)));
            // CommoditiesID is a nullable long with the same precision of 19 as the index-0 field,
            // but unlike that field both of its leading flags are clear.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "CommoditiesID", typeof(long?), false, false, false, true, 63, 0, 0, ((byte)(19)));
            // The last two entries are optional strings of 50 and 10 characters at indexes 64 and
            // 65, which close the unbroken sequence that began at 0.
            this.AddElementFieldInfo("WorldShipShipmentEntity", "SymbolicFreightClass", typeof(string), false, false, false, true, 64, 50, 0, 0);
            this.AddElementFieldInfo("WorldShipShipmentEntity", "SymbolicFreightPackageType", typeof(string), false, false, false, true, 65, 10, 0, 0);
        }
    }
}
