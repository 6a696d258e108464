using System.Threading.Tasks;
using Autofac;
using RenvaTia.AddressValidation;
using RenvaTia.ApplicationCore;
using Selteza.Shared;
using Selteza.Shared.Business;
using Xunit;

namespace RenvaTia.Tests.AddressValidation
{
    /// <summary>Address validation through the client the background validation resolves (IAddressValidationClient).</summary>
    public class UspsAddressValidatorTests
    {
        // Job: the validation client cleanses the address with USPS under the counter-rates account; that account's
        // credentials are not shipped, so the client makes no call and hands the failure back as the result's error
        [Fact]
        public async Task ValidateAddress_WithoutTheCounterRatesCredentials_ReturnsAnErrorAndNoSuggestion()
        {
            IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly);
            IAddressValidationClient client = container.Resolve<IAddressValidationClient>();

            AddressValidationResult result = await client.ValidateAddress(new AddressEntity
            {
                Street1 = "1 main st", Street2 = "", City = "St. Louis", StateProvCode = "MO", PostalCode = "63102", CountryCode = "US"
            });

            Assert.IsType<UspsAddressValidator>(client);
            Assert.False(string.IsNullOrEmpty(result.ErrorMessage));
            Assert.Empty(result.Suggestions);
        }
    }
}
