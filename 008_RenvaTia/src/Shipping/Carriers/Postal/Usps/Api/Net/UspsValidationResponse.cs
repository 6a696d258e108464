using System.Collections.Generic;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net
{
    /// <summary>
    /// USPS's answer to an address cleansing request
    /// </summary>
    public class UspsValidationResponse
    {
        /// <summary>
        /// Whether USPS matched the address
        /// </summary>
        public bool AddressMatch { get; set; }

        /// <summary>
        /// Whether the city, state and ZIP agree
        /// </summary>
        public bool CityStateZipOK { get; set; }

        /// <summary>
        /// Whether the address is residential
        /// </summary>
        public ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator { get; set; }

        /// <summary>
        /// Whether the address is a PO box (null when USPS did not say)
        /// </summary>
        public bool? IsPOBox { get; set; }

        /// <summary>
        /// The cleansed address
        /// </summary>
        public Address Address { get; set; }

        /// <summary>
        /// Addresses USPS suggests instead
        /// </summary>
        public IEnumerable<Address> CandidateAddresses { get; set; }

        /// <summary>
        /// Why the address was not matched (null when it was)
        /// </summary>
        public string BadAddressMessage { get; set; }

        /// <summary>
        /// USPS's status codes for the address
        /// </summary>
        public StatusCodes StatusCodes { get; set; }

        /// <summary>
        /// How far USPS verified the address
        /// </summary>
        public AddressVerificationLevel VerificationLevel { get; set; }

        /// <summary>
        /// USPS's cleansing result text
        /// </summary>
        public string AddressCleansingResult { get; set; }

        /// <summary>
        /// Whether the service answered the request (false when it refused it with a fault)
        /// </summary>
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// The status code USPS returned for the address (its status codes' return code)
        /// </summary>
        public string ResponseStatusCode => StatusCodes?.ReturnCode.ToString();
    }
}
