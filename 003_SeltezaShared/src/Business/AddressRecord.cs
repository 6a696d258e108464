/*
 * Plain data holder for one postal address with a phone number and the outcome of validating it;
 * it has no logic, so a new record starts with null strings and zero numbers.
 */
namespace Selteza.Shared.Business
{
    /// <summary>
    /// The address fields of a person, with their validation state
    /// </summary>
    public class AddressRecord
    {
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Street3 { get; set; }
        public string City { get; set; }
        public string StateProvCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// A new record starts at 0 here, and so does the suggestion count.
        /// </summary>
        public int AddressValidationStatus { get; set; }
        public string AddressValidationError { get; set; }
        public int AddressValidationSuggestionCount { get; set; }
    }
}
