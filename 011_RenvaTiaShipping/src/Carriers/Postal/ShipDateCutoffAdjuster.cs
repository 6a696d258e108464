/*
 * Adjusts the ship date of unprocessed postal shipments so labels are not dated past the day's
 * cutoff time or on a Sunday. The cutoff settings are loaded for the shipment's type; when they
 * are disabled, the fallback processor handles the shipment instead. Otherwise a past ship date is
 * moved to now, and a date that is today after the cutoff or falls on a Sunday moves forward a
 * day, and once more if that lands on Sunday.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Settings;
using RenvaTia.Shipping.Settings;
using System;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Moves the ship date of postal shipments past the cutoff time
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentProcessorBase), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(ShipmentProcessorBase), ShipmentTypeCode.Express1Endicia)]
    [ComponentRegistrationAttribute2(typeof(ShipmentProcessorBase), ShipmentTypeCode.PostalWebTools)]
    [ComponentRegistrationAttribute2(typeof(ShipmentProcessorBase), ShipmentTypeCode.Express1Usps)]
    [ComponentRegistrationAttribute2(typeof(ShipmentProcessorBase), ShipmentTypeCode.Usps)]
    public class ShipDateCutoffAdjuster : ShipmentProcessorBase
    {
        private readonly ShippingSettingsManager2 shippingSettings;
        private readonly FallbackShipmentProcessor fallbackProcessor;
        private readonly TimeProviderBase dateTimeProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipDateCutoffAdjuster(ShippingSettingsManager2 shippingSettings, TimeProviderBase dateTimeProvider, FallbackShipmentProcessor fallbackProcessor)
        {
            this.fallbackProcessor = fallbackProcessor;
            this.dateTimeProvider = dateTimeProvider;
            this.shippingSettings = shippingSettings;
        }

        /// <summary>
        /// Change the ship date for Postal shipments
        /// </summary>
        public void ApplyShipDateCutoff(ShipmentEntity shipment)
        {
            // Processed shipments keep the ship date they were labeled with.
            if (shipment.Processed)
            {
                return;
            }

            // Settings are loaded on each call, so a cutoff change applies to the next shipment.
            ShipmentDateCutoff cutoff = shippingSettings.LoadSettings().GetShipmentDateCutoff(shipment.ShipmentTypeCode);

            if (!cutoff.Enabled)
            {
                // When the cutoff is disabled, the fallback processor handles the ship date and
                // this method does nothing further.
                fallbackProcessor.ApplyShipDateCutoff(shipment);
                return;
            }

            TimeSpan cutoffTime = cutoff.CutoffTime;
            DateTime now = dateTimeProvider.LocalNow;
            // The stored ship date is compared in local time, the same time base as LocalNow.
            DateTime shipDate = shipment.ShipDate.ToLocalTime();

            // A ship date earlier than today is replaced with the current time, so the cutoff test
            // below compares against today.
            if (shipDate.Date < now.Date)
            {
                shipment.ShipDate = now;
                shipDate = now;
            }

            // With a 15:00 cutoff, at 16:00 on Friday a Friday date moves to Saturday; a future
            // weekday date is untouched because its date differs from today.
            if ((now.TimeOfDay >= cutoffTime && now.Date == shipDate.Date) || shipDate.DayOfWeek == DayOfWeek.Sunday)
            {
                shipment.ShipDate = shipment.ShipDate.AddDays(1);
                shipDate = shipDate.AddDays(1);

                // Moving past the cutoff on a Saturday lands on Sunday, so one more day makes it
                // Monday.
                if (shipDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    shipment.ShipDate = shipment.ShipDate.AddDays(1);
                }
            }
        }
    }
}
