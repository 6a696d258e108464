using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Messaging.Messages;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Service for shipping settings
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class ShipmentSettingsService : ShippingSettingsManager2, ApplicationComponent, IApplicationLifecycle
    {
        private readonly MessageBus messenger;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentSettingsService(MessageBus messenger)
        {
            this.messenger = messenger;
        }

        /// <summary>
        /// Is the auto-create of shipments turned on? (created when order is downloaded)
        /// </summary>
        public bool HasSettings() => LoadSettingsEntity().AutoCreateShipments;

        /// <summary>
        /// The set of configured ShipmentTypes
        /// </summary>
        public IEnumerable<ShipmentTypeCode> GetEnabledShipmentTypes() => ShippingSettingsManager.FetchReadOnly().ConfiguredTypes.Cast<ShipmentTypeCode>();

        /// <summary>
        /// Sets the given ShipmentType to be the default
        /// </summary>
        /// <param name="defaultTypeCode"></param>
        public void EnableCarrier(ShipmentTypeCode defaultTypeCode)
        {
            ShippingSettingsEntity shippingSettings = ShippingSettingsManager.Fetch();
            shippingSettings.DefaultType = (int) defaultTypeCode;
            ShippingSettingsManager.Save(shippingSettings);
        }

        /// <summary>
        /// Record that the shipment type has been set up
        /// </summary>
        public void DisableCarrier(ShipmentTypeCode shipmentType)
        {
            ShipmentTypeManager2.MarkAsConfigured(shipmentType);
        }

        /// <summary>
        /// Fetch the current ShippingSettings
        /// </summary>
        /// <returns></returns>
        public ShippingSettingsEntity LoadSettings() => ShippingSettingsManager.Fetch();

        /// <summary>
        /// Fetch the current ShippingSettings
        /// </summary>
        /// <returns></returns>
        public IShippingSettingsEntity LoadSettingsEntity() => ShippingSettingsManager.FetchReadOnly();

        /// <summary>
        /// Initialize the shipping settings
        /// </summary>
        public void Initialize()
        {
            ShippingSettingsManager.Initialize();
        }

        /// <summary>
        /// Reset the settings
        /// </summary>
        public void HandleMode(ExecutionModeEvent executionMode)
        {
            ShippingSettingsManager.FetchFromDatabase();
        }

        /// <summary>
        /// Save the given settings to the database
        /// </summary>
        public void SaveSettings(ShippingSettingsEntity shippingSettings)
        {
            bool isDirty = shippingSettings.IsDirty;

            ShippingSettingsManager.Save(shippingSettings);

            if (isDirty)
            {
                messenger.Publish(new SettingsSavedMessage(this, shippingSettings), ShippingSettings.Key);
            }
        }

        /// <summary>
        /// Load the settings from the database
        /// </summary>
        public void ResetSettings() => ShippingSettingsManager.FetchFromDatabase();

        /// <summary>
        /// Can the shipment type be configured for a shipment
        /// </summary>
        public bool IsCarrierEnabled(ShipmentTypeCode shipmentTypeCode) => GetEnabledShipmentTypes().Contains(shipmentTypeCode);

        /// <summary>
        /// Removes the given type from the excluded list
        /// </summary>
        public void ToggleCarrier(ShipmentTypeCode shipmentTypeCode)
        {
            ShippingSettingsEntity shippingSettings = ShippingSettingsManager.Fetch();
            shippingSettings.ExcludedTypes = shippingSettings.ExcludedTypes.Where(x => x != shipmentTypeCode);

            ShippingSettingsManager.Save(shippingSettings);
        }
    }
}
