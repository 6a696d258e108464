using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Enums;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Services;

using AddressValidationSetting = Selteza.Shared.Enums.AddressValidationStoreSettingType;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Rules around when address validation should happen
    /// </summary>
    public static class AddressValidationRules
    {
        /// <summary>
        /// Is validation applicable for an address in the given state
        /// </summary>
        public static bool IsValidationApplicable(AddressCheckState state) =>
            state == AddressCheckState.NotChecked ||
                state == AddressCheckState.Blank ||
                    state == AddressCheckState.Error;

        /// <summary>
        /// Is the given setting one that validates
        /// </summary>
        public static bool IsValidationEnabled(AddressValidationSetting setting) =>
            setting == AddressValidationSetting.ValidateAndApply ||
                setting == AddressValidationSetting.ValidateAndNotify;

        /// <summary>
        /// Is the given setting the one that validates and applies
        /// </summary>
        public static bool IsValidationNone(AddressValidationSetting setting) =>
            setting == AddressValidationSetting.ValidateAndApply;

        /// <summary>
        /// Is the given setting anything other than disabled
        /// </summary>
        private static bool IsNotDisabled(AddressValidationSetting setting) =>
            setting != AddressValidationSetting.ValidationDisabled;

        /// <summary>
        /// Can the address be validated at all
        /// </summary>
        private static bool CanValidateAddress(StoreEntity store, AddressEntity address)
        {
            if (store == null || address == null)
            {
                return false;
            }

            if (!IsValidationApplicable((AddressCheckState) address.AddressValidationStatus))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Should the address be validated based on the store's settings
        /// </summary>
        public static bool ShouldValidateAddress(StoreEntity store, AddressEntity address)
        {
            if (CanValidateAddress(store, address))
            {
                if (!CountryCatalog.IsDomesticAddress(address))
                {
                    return IsValidationEnabled(store.InternationalAddressValidationSetting);
                }

                return IsValidationEnabled(store.DomesticAddressValidationSetting);
            }

            return false;
        }

        /// <summary>
        /// Does the store's setting for the address validate and apply
        /// </summary>
        public static bool IsValidationNoneForAddress(StoreEntity store, AddressEntity address)
        {
            if (CanValidateAddress(store, address))
            {
                if (!CountryCatalog.IsDomesticAddress(address))
                {
                    return IsValidationNone(store.InternationalAddressValidationSetting);
                }

                return IsValidationNone(store.DomesticAddressValidationSetting);
            }

            return false;
        }

        /// <summary>
        /// Is the store's setting for the address anything other than disabled
        /// </summary>
        public static bool IsNotDisabledForAddress(StoreEntity store, AddressEntity address)
        {
            if (CanValidateAddress(store, address))
            {
                if (!CountryCatalog.IsDomesticAddress(address))
                {
                    return IsNotDisabled(store.InternationalAddressValidationSetting);
                }

                return IsNotDisabled(store.DomesticAddressValidationSetting);
            }

            return false;
        }

        /// <summary>
        /// Should the shipment's address be validated based on the store's settings
        /// </summary>
        public static bool ShouldValidateShipment(IStoreEntity store, ICarrierShipmentAdapter shipmentAdapter)
        {
            if (store == null || shipmentAdapter == null)
            {
                return false;
            }

            AddressValidationSetting setting = shipmentAdapter.IsDomestic ?
                store.DomesticAddressValidationSetting :
                store.InternationalAddressValidationSetting;

            return setting != AddressValidationSetting.ValidationDisabled;
        }
    }
}
