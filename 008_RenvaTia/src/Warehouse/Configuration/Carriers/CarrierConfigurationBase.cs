/*
 * Provides shared setup steps for carrier configuration classes, generic over a concrete account
 * type T and the account interface S it implements. The constructor records once whether the
 * repository's account collection is null or empty, and ApplyThermalSettings acts only when that
 * recorded flag is true. When it acts, it activates the carrier with a thermal language, updates
 * the shipping settings and notifies the shipment type listener. ToAddress maps a configuration
 * address onto a new AddressEntity.
 */
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Warehouse.Configuration.DTO;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.Common.IO.Hardware.Printers;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Configure whitelisted providers base
    /// </summary>
    public abstract class CarrierConfigurationBase<T, S>
        where T : S
        where S : ICarrierAccount
    {
        /// <summary>
        /// Set only in the constructor from IsNullOrEmpty, so it is true when the repository had no
        /// accounts, or a null collection, at construction; later changes to the repository are not
        /// reflected in it.
        /// </summary>
        protected bool HasAccounts;
        private readonly ActivationChecker activationFulfillment;
        private readonly ShippingSettingsManager2 shippingSettings;
        private readonly IShipmentTypeChangeListener shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierConfigurationBase(ActivationChecker activationFulfillment, ShippingSettingsManager2 shippingSettings, IShipmentTypeChangeListener shipmentTypeManager, CarrierAccountRepository<T, S> accountRepository)
        {
            this.activationFulfillment = activationFulfillment;
            this.shippingSettings = shippingSettings;
            this.shipmentTypeManager = shipmentTypeManager;
            HasAccounts = CollectionCopier.IsNullOrEmpty<S>(accountRepository.AllAccounts);
        }

        /// <summary>
        /// Sets default settings and activate
        /// </summary>
        protected void ApplyThermalSettings(ShipmentTypeCode shipmentTypeCode, ThermalLanguage thermalLanguage)
        {
            if (HasAccounts)
            {
                // Runs only when HasAccounts is true. Activation comes first, then DisableCarrier
                // and ToggleCarrier on the same code, and the listener is told last so it sees the
                // settings after both calls.
                activationFulfillment.Activate(shipmentTypeCode, OriginType.Other, false, thermalLanguage);
                shippingSettings.DisableCarrier(shipmentTypeCode);
                shippingSettings.ToggleCarrier(shipmentTypeCode);
                shipmentTypeManager.OnShipmentTypeChanged(shipmentTypeCode);
            }
        }

        /// <summary>
        /// Converts the configuration address to an RenvaTia address
        /// </summary>
        protected AddressEntity ToAddress(ConfigurationAddress configurationAddress)
        {
            AddressEntity personAdapter = new AddressEntity();

            // Fields are copied one to one; only MiddleName, Street2 and Street3 turn null into an
            // empty string, so any other null field, such as Company, stays null on the result.
            personAdapter.FirstName = configurationAddress.FirstName;
            personAdapter.MiddleName = configurationAddress.MiddleName ?? string.Empty;
            personAdapter.LastName = configurationAddress.LastName;
            personAdapter.Company = configurationAddress.Company;
            personAdapter.Street1 = configurationAddress.Street1;
            personAdapter.Street2 = configurationAddress.Street2 ?? string.Empty;
            personAdapter.Street3 = configurationAddress.Street3 ?? string.Empty;
            personAdapter.City = configurationAddress.City;
            personAdapter.StateProvCode = configurationAddress.StateProvCode;
            personAdapter.PostalCode = configurationAddress.PostalCode;
            personAdapter.CountryCode = configurationAddress.CountryCode;
            personAdapter.Phone = configurationAddress.Phone;
            personAdapter.Email = configurationAddress.Email;

            return personAdapter;
        }
    }
}
