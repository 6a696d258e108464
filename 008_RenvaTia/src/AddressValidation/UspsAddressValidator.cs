using System;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.BestRate;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Handles AV using USPS's web services
    /// </summary>
    // registered under its interface too: AddressValidationRunner resolves IAddressValidationClient, of which this is the only one
    [ComponentRegistration(ComponentLifetime.Self, Service = typeof(IAddressValidationClient))]
    public class UspsAddressValidator : IAddressValidationClient
    {
        private readonly UspsApiClient2 uspsWebClient;
        private readonly IUspsAddressCleanser addressClient;
        private readonly UspsBestRateAccountRepository accountManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsAddressValidator(Func<UspsResellerType, UspsApiClient2> uspsWebClientFactory, IUspsAddressCleanser addressClient, UspsBestRateAccountRepository accountManager)
        {
            uspsWebClient = uspsWebClientFactory(UspsResellerType.None);
            this.addressClient = addressClient;
            this.accountManager = accountManager;
        }

        /// <summary>
        /// Makes a request to the USPS address validation web service
        /// </summary>
        public async Task<AddressValidationResult> ValidateAddress(AddressEntity actualAddress)
        {
            AddressEntity address = new AddressEntity
            {
                // the firm name is left blank with the company (AddressEntity holds no firm name of its own)
                Company = string.Empty,
                Street1 = actualAddress.Street1,
                Street2 = actualAddress.Street2,
                City = actualAddress.City,
                StateProvCode = actualAddress.StateProvCode,
                PostalCode = actualAddress.PostalCode,
                CountryCode = actualAddress.CountryCode
            };

            AddressValidationResult suggestionResult = new AddressValidationResult();
            try
            {
                UspsAccountEntity uspsAccountEntity = accountManager.CurrentAccount;

                if (!PostalCarrierSupport.IsDomesticCountry(address))
                {
                    uspsAccountEntity.Password = string.Empty;
                }

                UspsValidationResponse uspsResult = await uspsWebClient.CleanseAddressAsync(address, uspsAccountEntity).ConfigureAwait(false);

                suggestionResult.ResultStatus = GetAddressResultStatus(uspsResult, actualAddress);

                bool isDomestic = !string.IsNullOrWhiteSpace(address.Street2);

                // the response's own names: AddressMatch, VerificationLevel (Maximum: verified, Partial: validated), CandidateAddresses
                if (uspsResult.AddressMatch)
                {
                    // Best candidate
                    if (uspsResult.VerificationLevel == AddressVerificationLevel.Maximum)
                    {
                        suggestionResult.Suggestions.Add(addressClient.CleanseAddress(uspsResult.Address, true, uspsResult, (int)suggestionResult.ResultStatus, isDomestic));
                    }

                    if (suggestionResult.ResultStatus == AddressValidationStatus.InternationalLimitedData)
                    {
                        suggestionResult.ErrorMessage = GetErrorMessage(uspsResult);
                    }
                }
                else
                {
                    suggestionResult.ErrorMessage = uspsResult.BadAddressMessage;
                }

                if (uspsResult.CandidateAddresses != null)
                {
                    // Other suggested addresses
                    foreach (Address suggestedAddress in uspsResult.CandidateAddresses)
                    {
                        suggestionResult.Suggestions.Add(addressClient.CleanseAddress(suggestedAddress, false, uspsResult, (int)suggestionResult.ResultStatus, isDomestic));
                    }
                }
            }
            catch (UspsException ex)
            {
                suggestionResult.ErrorMessage = ex.Message;
            }
            catch (InvalidOperationException ex)
            {
                suggestionResult.ErrorMessage = ex.Message;
            }

            return suggestionResult;
        }

        /// <summary>
        /// Gets the error message for the given response
        /// </summary>
        private string GetErrorMessage(UspsValidationResponse uspsResult)
        {
            string status = uspsResult?.ResponseStatusCode ?? string.Empty;

            if (status == "1")
            {
                return "1";
            }
            else if (status == "31")
            {
                return "31";
            }
            else if (status == "32")
            {
                return "32";
            }
            else
            {
                return status;
            }
        }

        /// <summary>
        /// Gets the result status of the given response
        /// </summary>
        private static AddressValidationStatus GetAddressResultStatus(UspsValidationResponse uspsResult, AddressEntity actualAddress)
        {
            if (!uspsResult.IsSuccessful)
            {
                return AddressValidationStatus.Invalid;
            }

            if (IsAddressRemote(uspsResult))
            {
                return AddressValidationStatus.Ambiguous;
            }

            if (!uspsResult.AddressMatch)
            {
                return AddressValidationStatus.AmbiguousStreet;
            }

            if (IsAddressToAWarehouse(uspsResult))
            {
                return AddressValidationStatus.Military;
            }

            if (IsUSVirginIslands(uspsResult))
            {
                return AddressValidationStatus.UsTerritory;
            }

            if (uspsResult.IsPOBox == true)
            {
                return AddressValidationStatus.PoBox;
            }
            switch (uspsResult.ResidentialDeliveryIndicator)
            {
                case ResidentialDeliveryIndicatorType.N:
                    return AddressValidationStatus.Commercial;
                case ResidentialDeliveryIndicatorType.Y:
                    return AddressValidationStatus.Residential;
            }

            if (!PostalCarrierSupport.IsDomesticCountry(actualAddress))
            {
                return AddressValidationStatus.ValidUnknownType;
            }

            return GetUnmatchedAddressStatus(uspsResult);
        }

        /// <summary>
        /// Indicates if the Usps results indicate that the address is remote
        /// </summary>
        private static bool IsAddressRemote(UspsValidationResponse uspsResult)
        {
            StatusCodes statusCodes = uspsResult.StatusCodes;

            return statusCodes?.Footnotes?.Any(x => (x.Value ?? string.Empty) == "R") == true ||
                   statusCodes?.Footnotes?.Any(x => (x.Value ?? string.Empty) == "S") == true;
        }

        /// <summary>
        /// Indicates if the address returned by USPS is in the US Virgin Islands
        /// </summary>
        private static bool IsUSVirginIslands(UspsValidationResponse uspsResult)
        {
            // the state code of the US Virgin Islands is VI
            return string.Equals(uspsResult.Address?.State ?? string.Empty, "VI", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Indicates if the Usps results indicate that the address is a warehouse
        /// </summary>
        private static bool IsAddressToAWarehouse(UspsValidationResponse uspsResult)
        {
            StatusCodes statusCodes = uspsResult.StatusCodes;

            return statusCodes?.Footnotes?.Any(x => (x.Value ?? string.Empty) == "W") == true;
        }

        /// <summary>
        /// The status code of the match if the addresses do not match
        /// </summary>
        private static AddressValidationStatus GetUnmatchedAddressStatus(UspsValidationResponse uspsResult)
        {
            // If deliverable was confirmed
            if (uspsResult.VerificationLevel == AddressVerificationLevel.Maximum && !string.IsNullOrWhiteSpace(uspsResult.ResponseStatusCode) && uspsResult.ResponseStatusCode != "0")
            {
                return AddressValidationStatus.InternationalLimitedData;
            }

            // If it wasn't confirmed but has Suggestions
            if (uspsResult.VerificationLevel == AddressVerificationLevel.Partial)
            {
                return AddressValidationStatus.AmbiguousStreet;
            }

            return AddressValidationStatus.ValidUnknownType;
        }
    }
}
