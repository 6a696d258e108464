/*
 * Each licence-request variable gets a compile-time string constant, so callers use a checked
 * identifier instead of a repeated literal. Values match their names exactly, including case. No
 * two values can collide, because a class cannot hold two members with the same name.
 */
namespace RenvaTia.ApplicationCore.Licensing.TangoWebClient.Tags
{
    // The licence server's request variable names that ShipmentLicenseRequest sends with a processed shipment.
    // The wire names are not shipped: each constant's value is its own member name (as AccountVersion's are).
    internal static class Variables
    {
        /// <summary>
        /// Renaming a member also changes the string it sends. For example, renaming ShipmentID to
        /// ShipmentId would send ShipmentId, so a rename changes the request, not just the code.
        /// </summary>
        public const string AccountFilterKeyName = nameof(AccountFilterKeyName);
        public const string ActualLabelFormat = nameof(ActualLabelFormat);
        public const string BatchMode = nameof(BatchMode);
        public const string Carrier = nameof(Carrier);
        public const string HadExcludedInsurance = nameof(HadExcludedInsurance);
        public const string InsurancePhysicalLossForm = nameof(InsurancePhysicalLossForm);
        public const string InsuranceValue = nameof(InsuranceValue);
        public const string InsuranceWalkinDropoff = nameof(InsuranceWalkinDropoff);
        public const string InsurePennyOne = nameof(InsurePennyOne);
        public const string InsureShipPolicyID = nameof(InsureShipPolicyID);
        public const string InsureShipStatus = nameof(InsureShipStatus);
        public const string IsReturnShipment = nameof(IsReturnShipment);
        public const string ItemCount = nameof(ItemCount);
        public const string OrderNumberComplete = nameof(OrderNumberComplete);
        public const string OrderTotal = nameof(OrderTotal);
        /// <summary>
        /// Members are kept in ordinal order, where upper case sorts before lower case. That is why
        /// OriginCountryCode comes before OriginalOrderTotal, and ShipPostalCode comes before
        /// ShipmentCost.
        /// </summary>
        public const string OriginCountryCode = nameof(OriginCountryCode);
        public const string OriginalOrderTotal = nameof(OriginalOrderTotal);
        public const string OriginalPostalCode = nameof(OriginalPostalCode);
        public const string PackageCount = nameof(PackageCount);
        public const string PackageLength = nameof(PackageLength);
        public const string PackageWidth = nameof(PackageWidth);
        public const string RatePackageCount = nameof(RatePackageCount);
        public const string RateServiceName = nameof(RateServiceName);
        public const string RateShipmentType = nameof(RateShipmentType);
        /// <summary>
        /// As const values, these can also serve as switch case labels and attribute arguments.
        /// </summary>
        public const string Service = nameof(Service);
        public const string ShipCompany = nameof(ShipCompany);
        public const string ShipEmail = nameof(ShipEmail);
        public const string ShipEvents = nameof(ShipEvents);
        public const string ShipFirstName = nameof(ShipFirstName);
        public const string ShipLastName = nameof(ShipLastName);
        public const string ShipPerson = nameof(ShipPerson);
        public const string ShipPhone = nameof(ShipPhone);
        public const string ShipPostalCode = nameof(ShipPostalCode);
        public const string ShipmentCost = nameof(ShipmentCost);
        public const string ShipmentDate = nameof(ShipmentDate);
        public const string ShipmentID = nameof(ShipmentID);
        public const string ShipmentType = nameof(ShipmentType);
        public const string TotalWeight = nameof(TotalWeight);
        public const string TrackingNumber = nameof(TrackingNumber);
        public const string UploadStrategy = nameof(UploadStrategy);
        public const string WeightValue = nameof(WeightValue);
    }
}
