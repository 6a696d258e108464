/*
 * Prepares a shipment type for use. Activate loads the shipping settings and may enable the
 * carrier. It then resolves that type's shipment entry by code and loads its primary profile. It
 * writes the origin, and optionally the thermal label format, into that profile and saves it.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore.Licensing.Activation
{
    /// <summary>
    /// Applies default shipping settings for a shipment type
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class ActivationShipmentDefaults : ActivationChecker
    {
        /// <summary>
        /// Lookup keyed by shipment type code, which Activate indexes with the code it is given.
        /// </summary>
        private readonly Autofac.Features.Indexed.IIndex<RenvaTia.Shipping.ShipmentTypeCode, RenvaTia.Shipping.ShipmentType2> _shipmentProcessorFactories;
        private readonly RenvaTia.Shipping.Settings.ShippingSettingsManager2 _shippingSettings;
        private readonly RenvaTia.Shipping.Profiles.ShippingProfileManager _shippingProfileManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActivationShipmentDefaults(
            Autofac.Features.Indexed.IIndex<RenvaTia.Shipping.ShipmentTypeCode, RenvaTia.Shipping.ShipmentType2> shipmentProcessorFactories,
            RenvaTia.Shipping.Settings.ShippingSettingsManager2 shippingSettings,
            RenvaTia.Shipping.Profiles.ShippingProfileManager shippingProfileManager)
        {
            _shippingProfileManager = shippingProfileManager;
            _shippingSettings = shippingSettings;
            _shipmentProcessorFactories = shipmentProcessorFactories;
        }

        /// <summary>
        /// Set the origin, label format and default shipment type for a particular shiptype
        /// </summary>
        public void Activate(
            RenvaTia.Shipping.ShipmentTypeCode shipmentTypeCode,
            RenvaTia.Shipping.Settings.Origin.OriginType origin,
            bool setAsDefaultShipmentType = true,
            RenvaTia.Common.IO.Hardware.Printers.ThermalLanguage? thermalLanguage = null)
        {
            // Settings are read first because the carrier-enabling decision depends on their
            // stored DefaultType.
            var shipSettings = _shippingSettings.LoadSettings();

            // For example, with setAsDefaultShipmentType false and a stored DefaultType of None,
            // the carrier is still enabled. With false and any other stored type, this step is
            // skipped.
            if (setAsDefaultShipmentType ||
                (RenvaTia.Shipping.ShipmentTypeCode) shipSettings.DefaultType == RenvaTia.Shipping.ShipmentTypeCode.None)
            {
                _shippingSettings.EnableCarrier(shipmentTypeCode);
            }

            var shipmentProcessor = _shipmentProcessorFactories[shipmentTypeCode];
            // The primary profile is fetched with the resolved entry's own ShipmentTypeCode, not
            // the argument directly.
            var defaultProfile = RenvaTia.Shipping.Profiles.ShippingProfileManager2.GetPrimaryProfile(shipmentProcessor.ShipmentTypeCode);

            // The origin enum is stored as its integer value.
            defaultProfile.OriginID = (int) origin;

            // When no thermal language is passed, the profile keeps whatever label format it
            // already had.
            if (thermalLanguage.HasValue)
            {
                defaultProfile.RequestedLabelFormat = (int) thermalLanguage.Value;
            }

            // Profile edits take effect only once this save runs.
            RenvaTia.Shipping.Profiles.ShippingProfileManager2.SaveProfile(defaultProfile);
        }
    }
}
