/*
 * Checks UspsRegistrationRequest.Submit with a validator and a registration service written here.
 * With no findings, the request itself reaches the service once and the result succeeds. With
 * findings, Submit throws a UspsRegistrationException naming all of them, and the service is never
 * called.
 */
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Registration;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    /// <summary>Sending a USPS registration: the validator's findings stop it, otherwise the registration service gets it.</summary>
    public class UspsRegistrationRequestTests
    {
        class Validator : ValidatorBase
        {
            /// <summary>
            /// Whatever the test adds here is returned as the validator's findings; an empty list
            /// means valid.
            /// </summary>
            public List<StatusMessage> Found = new List<StatusMessage>();
            public IEnumerable<StatusMessage> GetRegistrationItems(UspsRegistrationRequest request) => Found;
        }

        class Service : UspsRegistrationBase
        {
            /// <summary>
            /// Records each request it receives and always answers AccountRegistered.
            /// </summary>
            public List<UspsRegistrationRequest> Sent = new List<UspsRegistrationRequest>();
            public UspsRegistrationResult CreateRegistration(UspsRegistrationRequest request)
            {
                Sent.Add(request);
                return new UspsRegistrationResult(RegistrationStatus.AccountRegistered, "ok", "");
            }
        }

        [Fact]
        public void CompleteRegistrationGoesToTheServiceWithTheMachineAddress()
        {
            Service service = new Service();
            UspsRegistrationRequest request = new UspsRegistrationRequest(new Validator(), service, null) { Username = "shipper1" };

            UspsRegistrationResult result = request.Submit();

            Assert.Same(request, service.Sent.Single());
            Assert.True(result.Succeeded);
            // The test never sets MachineDetails, so the IP address is filled in by the request or
            // by Submit.
            Assert.False(string.IsNullOrEmpty(request.MachineDetails.IPAddress));
        }

        [Fact]
        public void ValidatorFindingsStopTheRegistrationAndAreAllListed()
        {
            Validator validator = new Validator();
            validator.Found.Add(new StatusMessage("Username is required."));
            validator.Found.Add(new StatusMessage("Codeword is required."));
            Service service = new Service();

            // Both findings appear in one exception message, so all of them are reported at once
            // rather than only the first.
            UspsRegistrationException ex = Assert.Throws<UspsRegistrationException>(() => new UspsRegistrationRequest(validator, service, null).Submit());

            Assert.Contains("Username is required.", ex.Message);
            Assert.Contains("Codeword is required.", ex.Message);
            // Sent stays empty because validation ran before the service.
            Assert.Empty(service.Sent);
        }
    }
}
