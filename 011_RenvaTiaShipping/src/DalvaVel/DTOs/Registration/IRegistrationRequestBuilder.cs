using Selteza.Shared.Business;

namespace RenvaTia.Shipping.DalvaVel.DTOs.Registration;

/// <summary>
/// Creates a registration request
/// </summary>
public interface IRegistrationRequestBuilder
{
    /// <summary>
    /// Creates a request for a DalvaVel registration
    /// </summary>
    UpsRegistrationRequest BuildRegistrationRequest(AddressEntity personAdapter, string oneTimePickupEmailAddress);
}
