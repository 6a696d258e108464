using System.Collections.Generic;
using RenvaTia.AddressValidation.Enums;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// What the validation service answered for one address (IAddressValidationClient.ValidateAddress)
    /// </summary>
    public class AddressValidationResult
    {
        /// <summary>
        /// The service's verdict on the address (NotValidated when the service could not be asked)
        /// </summary>
        public AddressValidationStatus ResultStatus { get; set; }

        /// <summary>
        /// The exact match (IsValid) and the other addresses the service suggested
        /// </summary>
        public List<AddressModel> Suggestions { get; } = new List<AddressModel>();

        /// <summary>
        /// Why the address could not be validated, if it could not
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
