using RenvaTia.AddressValidation.Enums;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// An address the validation service matched or suggested (UspsAddressConverter builds it from the USPS answer)
    /// </summary>
    public class AddressModel
    {
        public string Street1 { get; set; }

        public string Street2 { get; set; }

        public string Street3 { get; set; }

        public string City { get; set; }

        public string StateProvCode { get; set; }

        public string PostalCode { get; set; }

        public string CountryCode { get; set; }

        /// <summary>
        /// Whether the address is the service's exact match
        /// </summary>
        public bool IsValid { get; set; }

        public YesNoUnknown POBox { get; set; }

        public YesNoUnknown ResidentialStatus { get; set; }

        /// <summary>
        /// The result's AddressValidationStatus, as a number
        /// </summary>
        public int AddressType { get; set; }

        /// <summary>
        /// Swap the first two street lines: USPS answers a domestic address with the unit line first and the street second
        /// </summary>
        public void ReverseWords()
        {
            string street1 = Street1;
            Street1 = Street2;
            Street2 = street1;
        }

        /// <summary>
        /// Trim the text fields
        /// </summary>
        public void Trim()
        {
            Street1 = Street1?.Trim() ?? string.Empty;
            Street2 = Street2?.Trim() ?? string.Empty;
            Street3 = Street3?.Trim() ?? string.Empty;
            City = City?.Trim() ?? string.Empty;
            StateProvCode = StateProvCode?.Trim() ?? string.Empty;
            PostalCode = PostalCode?.Trim() ?? string.Empty;
            CountryCode = CountryCode?.Trim() ?? string.Empty;
        }
    }
}
