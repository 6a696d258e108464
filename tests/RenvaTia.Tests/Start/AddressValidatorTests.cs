/*
 * Checks the address validator against a stub client whose canned result is returned for any
 * address. The first test traces a full run with adjusting allowed. The first valid suggestion
 * replaces the order's ship address, the status becomes Fixed and the suggestion count is stored.
 * The callback receives the original address and all suggestions tagged with the Ship prefix. The
 * second test walks the verdicts for an unchanged match, a differing match without adjustment, no
 * match and a service error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenvaTia.AddressValidation;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Business;
using Xunit;

namespace RenvaTia.Tests.Start
{
    public class AddressValidatorTests
    {
        // The service's answer for one address
        class Client : IAddressValidationClient
        {
            /// <summary>
            /// Set before each validation; ValidateAddress ignores its argument and returns this
            /// result.
            /// </summary>
            public AddressValidationResult Result;

            public Task<AddressValidationResult> ValidateAddress(AddressEntity shippingAddress) => Task.FromResult(Result);
        }

        /// <summary>
        /// One lowercase ship street, blank second and third lines and a five-digit postal code,
        /// marked Blank so the address counts as not yet checked.
        /// </summary>
        static OrderEntity Order() => new OrderEntity
        {
            ShipStreet1 = "1 main st", ShipStreet2 = "", ShipStreet3 = "", ShipCity = "St. Louis", ShipStateProvCode = "MO", ShipPostalCode = "63102", ShipCountryCode = "US",
            ShipAddressValidationStatus = (int) AddressCheckState.Blank
        };

        /// <summary>
        /// Builds a service result with the given status and its suggestions in order.
        /// </summary>
        static AddressValidationResult Match(AddressValidationStatus status, params AddressModel[] suggestions)
        {
            AddressValidationResult result = new AddressValidationResult { ResultStatus = status };
            result.Suggestions.AddRange(suggestions);
            return result;
        }

        /// <summary>
        /// Upper-case city with a ZIP+4 postal code, so a suggestion differs from the order's
        /// address unless the test changes it.
        /// </summary>
        static AddressModel Model(string street, bool valid) => new AddressModel
        {
            Street1 = street, Street2 = "", Street3 = "", City = "ST. LOUIS", StateProvCode = "MO", PostalCode = "63102-1234", CountryCode = "US",
            IsValid = valid, ResidentialStatus = YesNoUnknown.No, POBox = YesNoUnknown.No
        };

        // Job: the background validation checks an order's ship address; the exact match replaces it when the store lets it adjust addresses
        [Fact]
        public async Task ValidatingAnOrderAppliesTheExactMatchAndHandsOverTheOriginalAndTheSuggestions()
        {
            OrderEntity order = Order();
            ValidatedAddressEntity original = null;
            List<ValidatedAddressEntity> suggestions = null;
            // Two suggestions, of which only the first is valid.
            Client client = new Client { Result = Match(AddressValidationStatus.Commercial, Model("1 MAIN ST", true), Model("1 MAIN ST APT 2", false)) };

            // "Ship" selects the order's ship-address fields and true allows adjusting; the
            // callback captures what the validator hands over.
            await new AddressValidator(client).ValidateEntityAsync(order, new StoreEntity(), "Ship", true, (o, s) => { original = o; suggestions = s.ToList(); });

            Assert.Equal((int) AddressCheckState.Fixed, order.ShipAddressValidationStatus);
            // The +4 suffix shows the match was written into the order.
            Assert.Equal("63102-1234", order.ShipPostalCode);
            Assert.Equal(2, new AddressEntity(order, "Ship").AddressValidationSuggestionCount);
            Assert.True(original.IsOriginal);
            // The original keeps the five-digit code from before the change.
            Assert.Equal("63102", original.PostalCode);
            Assert.Equal(new[] { "1 MAIN ST", "1 MAIN ST APT 2" }, suggestions.Select(x => x.Street1));
            Assert.All(suggestions, x => Assert.Equal("Ship", x.AddressPrefix));
        }

        // The verdict: a match the address already reads as is good; a differing one only offered when the address may not be adjusted; no exact match is a bad address; a service failure is an error to retry
        [Fact]
        public async Task TheVerdictFollowsTheMatchTheAdjustSettingAndFailures()
        {
            async Task<OrderEntity> Validate(AddressValidationResult result, bool canAdjust)
            {
                OrderEntity order = Order();
                await new AddressValidator(new Client { Result = result }).ValidateEntityAsync(order, new StoreEntity(), "Ship", canAdjust, (o, s) => { });
                return order;
            }

            AddressModel same = Model("1 MAIN ST", true);
            same.PostalCode = "63102";
            // With the postal code set back to 63102, the match differs from the order only in
            // letter case and still counts as good, so the comparison ignores case.
            Assert.Equal((int) AddressCheckState.GoodAddress, (await Validate(Match(AddressValidationStatus.Residential, same), false)).ShipAddressValidationStatus);

            OrderEntity offered = await Validate(Match(AddressValidationStatus.Residential, Model("100 MARKET ST", true)), false);
            Assert.Equal((int) AddressCheckState.HasSuggestions, offered.ShipAddressValidationStatus);
            // Adjusting is not allowed here, so the order keeps its lowercase street.
            Assert.Equal("1 main st", offered.ShipStreet1);

            // An invalid status with no suggestions gives BadAddress even when adjusting is
            // allowed.
            Assert.Equal((int) AddressCheckState.BadAddress, (await Validate(Match(AddressValidationStatus.Invalid), true)).ShipAddressValidationStatus);

            // Only an error message is set; the status is left at its default.
            AddressValidationResult failed = new AddressValidationResult { ErrorMessage = "timeout" };
            OrderEntity error = await Validate(failed, true);
            Assert.Equal((int) AddressCheckState.Error, error.ShipAddressValidationStatus);
            // The service's message is stored on the address.
            Assert.Equal("timeout", new AddressEntity(error, "Ship").AddressValidationError);
        }
    }
}
