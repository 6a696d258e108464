/*
 * Turns one address from a USPS validation response into an AddressModel, replacing null strings
 * with empty ones. The response's PO box and residential indicators become YesNoUnknown flags. The
 * same response supplies these flags to every address converted from it. Domestic results have
 * their words reversed by the model, and every model is trimmed last.
 */
using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Converts USPS address validation responses into address models
    /// </summary>
    // registered under its interface too: UspsAddressValidator asks for an IUspsAddressCleanser
    [ComponentRegistration(ComponentLifetime.Self, Service = typeof(IUspsAddressCleanser))]
    public class UspsAddressConverter : IUspsAddressCleanser
    {
        /// <summary>
        /// Build the address model to be used in the ViewModel
        /// </summary>
        public AddressModel CleanseAddress(Address address, bool isValid, UspsValidationResponse addressResponse, int addressType, bool isDomestic)
        {
            // The street and city fields are empty strings, never null, before ReverseWords and
            // Trim run on the model.
            AddressModel model = new AddressModel
            {
                Street1 = address.Address1 ?? string.Empty,
                Street2 = address.Address2 ?? string.Empty,
                Street3 = address.Address3 ?? string.Empty,
                City = address.City ?? string.Empty,
                StateProvCode = GetState(address),
                PostalCode = GetPostalCode(address) ?? string.Empty,
                CountryCode = address.Country ?? string.Empty,
                IsValid = isValid,
                POBox = GetPoBoxFlag(addressResponse.IsPOBox),
                ResidentialStatus = GetResidential(addressResponse.ResidentialDeliveryIndicator),
                AddressType = addressType
            };

            if (isDomestic)
            {
                model.ReverseWords();
            }

            model.Trim();

            return model;
        }

        /// <summary>
        /// State or Province of the given address
        /// </summary>
        private static string GetState(Address address)
        {
            // Country "us" or "usa", in any case, gives an empty state. Other countries use State,
            // then Province, then an empty string.
            if (address.Country.Equals("us", StringComparison.InvariantCultureIgnoreCase) ||
                address.Country.Equals("usa", StringComparison.InvariantCultureIgnoreCase))
            {
                return string.Empty;
            }

            return address.State ?? address.Province ?? string.Empty;
        }

        /// <summary>
        /// Postal code of the given address
        /// </summary>
        private static string GetPostalCode(Address address)
        {
            // A non-empty postal code wins. Otherwise an add-on other than "0000" is appended to
            // the ZIP code, so ZIPCode "12345" with add-on "6789" gives "12345-6789", while add-on
            // "0000" gives "12345".
            if (!string.IsNullOrEmpty(address.PostalCode))
            {
                return address.PostalCode;
            }

            if (!string.IsNullOrEmpty(address.ZIPCodeAddOn) && address.ZIPCodeAddOn != "0000")
            {
                return address.ZIPCode + "-" + address.ZIPCodeAddOn;
            }

            return address.ZIPCode;
        }

        /// <summary>
        /// Determine the residential status
        /// </summary>
        private static YesNoUnknown GetResidential(ResidentialDeliveryIndicatorType residential)
        {
            // Only N and Y map to a definite answer, and every other indicator value gives
            // Unknown.
            switch (residential)
            {
                case ResidentialDeliveryIndicatorType.N:
                    return YesNoUnknown.No;
                case ResidentialDeliveryIndicatorType.Y:
                    return YesNoUnknown.Yes;
                default:
                    return YesNoUnknown.Unknown;
            }
        }

        /// <summary>
        /// Determine the pobox status
        /// </summary>
        private static YesNoUnknown GetPoBoxFlag(bool? poBox)
        {
            // A null flag means the response gave no answer, so the result is Unknown rather than
            // No.
            if (!poBox.HasValue)
            {
                return YesNoUnknown.Unknown;
            }
            if (!poBox.Value)
            {
                return YesNoUnknown.No;
            }
            return YesNoUnknown.Yes;
        }
    }
}
