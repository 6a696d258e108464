using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Base contract for validating a USPS registration
    /// </summary>
    public interface ValidatorBase
    {
        /// <summary>
        /// Gets the messages for the given registration request
        /// </summary>
        IEnumerable<StatusMessage> GetRegistrationItems(UspsRegistrationRequest request);
    }
}
