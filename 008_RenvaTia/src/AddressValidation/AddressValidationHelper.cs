using System.Drawing;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;

using AddressValidationSetting = Selteza.Shared.Enums.AddressValidationStoreSettingType;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Extensions for address validation
    /// </summary>
    public static class AddressValidationHelper
    {
        /// <summary>
        /// Ensures the valid city, state, or postal.
        /// </summary>
        private static bool EnsureValidCityStateOrPostal(AddressEntity address)
        {
            if (string.IsNullOrEmpty(address.City))
            {
                address.AddressValidationError = "City cannot be empty.";
                address.AddressValidationStatus = 2;
                address.AdjustedFields = 1;

                return false;
            }

            if (string.IsNullOrEmpty(address.PostalCode))
            {
                address.AddressValidationError = "Postal Code cannot be empty.";
                address.AddressValidationStatus = 2;
                address.AdjustedFields = 4;

                return false;
            }

            return true;
        }

        /// <summary>
        /// Reset the validation status and adjusted fields of the given address
        /// </summary>
        public static void ClearValidationStatus(this AddressEntity address)
        {
            if (EnsureValidCityStateOrPostal(address))
            {
                address.AddressValidationStatus = 0;
                address.AdjustedFields = 0;
            }
        }

        /// <summary>
        /// Set the Address Validation status of the given address based upon the provided store
        /// </summary>
        public static void ApplyStoreSettings(this AddressEntity address, StoreEntity store)
        {
            if (EnsureValidCityStateOrPostal(address))
            {
                AddressValidationSetting validationSetting = CountryCatalog.IsDomesticAddress(address) ?
                    store.DomesticAddressValidationSetting :
                    store.InternationalAddressValidationSetting;

                switch (validationSetting)
                {
                    case AddressValidationSetting.ValidateAndApply:
                    case AddressValidationSetting.ValidateAndNotify:
                        address.AddressValidationStatus = 1;
                        break;
                    default:
                        address.AddressValidationStatus = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Get the image that represents the Address Validation status
        /// </summary>
        public static Image GetStatusImage(this AddressEntity addressAdapter) =>
            EnumDescriptions.GetImage((AddressCheckState) addressAdapter.AddressValidationStatus);

        /// <summary>
        /// Get the string representation of the Address Validation status
        /// </summary>
        public static string GetStatusText(this AddressEntity addressAdapter) =>
            EnumDescriptions.GetDescription((AddressCheckState) addressAdapter.AddressValidationStatus);
    }
}
