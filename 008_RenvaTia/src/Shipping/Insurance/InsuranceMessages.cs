/*
 * Holds, as constants, the fixed texts of the insurance notes and errors.
 */
namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// The notes and errors of the insurance cost calculation (InsuranceCalculator)
    /// </summary>
    public static class InsuranceMessages
    {
        public const string WillNotInsureOver5000 = "RenvaTia Insurance does not insure shipments valued over $5,000.";
        /// <summary>
        /// Ends with "to ", so it reads as a full sentence only when a destination is appended.
        /// </summary>
        public const string InsureNonDomesticCurrency = "RenvaTia Insurance does not insure shipments to ";
        /// <summary>
        /// A format string: {0} takes the detail of what could not be verified.
        /// </summary>
        public const string UnableToVerifyServiceFullSupport = "Unable to verify that RenvaTia Insurance covers the destination: {0}";
        public const string PennyOneNotEnabled = "Carrier insurance for the first $100 is not enabled.";
        public const string NotInsuredByRenvaTia = "The shipment is not insured by RenvaTia Insurance.";
        public const string UnableToDetermineInsuranceDestinationCoverage = "Unable to determine which destinations RenvaTia Insurance covers.";
        /// <summary>
        /// {0} is the name placed at the start. For example, "USPS" gives "USPS covers the first
        /// $100 of value; RenvaTia Insurance is charged only for the value above it."
        /// </summary>
        public const string RenvaTiaInsuranceChargeMininum = "{0} covers the first $100 of value; RenvaTia Insurance is charged only for the value above it.";
        public const string PennyOneNotProcessed = "There is no value above $100 to insure.";
        public const string UnableToDetermineAmazonProvider = "Unable to determine the Amazon shipping provider.";
        public const string USPS = "USPS";
        public const string OtherAbbrev = "Other";
        public const string RenvaTiaInsuranceApproximateCostTypical = "The carrier covers the first $100 of value.";
        public const string PennyOneNotApplication = "There is no value above $100 to insure.";
        public const string UnableToDetermineInsuranceURL = "The cached insurance rules could not be read.";
    }
}
