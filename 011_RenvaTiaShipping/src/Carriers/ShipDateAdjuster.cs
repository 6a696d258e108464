/*
 * Sets the ship date of an unprocessed shipment for the carrier types it is registered for, using
 * that type's cutoff settings. When the cutoff is disabled the fallback processor decides the
 * date; otherwise a past date is moved to now, and a date of today after the cutoff, or one on a
 * weekend, is pushed to the next weekday, using the time provider's current local time.
 */
using System;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Settings;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Adjusts a shipment's ship date according to the carrier's cutoff time
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentProcessorBase), ShipmentTypeCode.UpsOnLineTools)]
    [ComponentRegistration2(typeof(ShipmentProcessorBase), ShipmentTypeCode.OnTrac)]
    [ComponentRegistration2(typeof(ShipmentProcessorBase), ShipmentTypeCode.UpsWorldShip)]
    [ComponentRegistration2(typeof(ShipmentProcessorBase), ShipmentTypeCode.DhlEcommerce)]
    [ComponentRegistration2(typeof(ShipmentProcessorBase), ShipmentTypeCode.FedEx)]
    [ComponentRegistration2(typeof(ShipmentProcessorBase), ShipmentTypeCode.Asendia)]
    [ComponentRegistration2(typeof(ShipmentProcessorBase), ShipmentTypeCode.DhlExpress)]
    public class ShipDateAdjuster : ShipmentProcessorBase
    {
        private readonly ShippingSettingsManager2 shippingSettings;
        private readonly FallbackShipmentProcessor fallbackProcessor;
        private readonly TimeProviderBase dateTimeProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipDateAdjuster(ShippingSettingsManager2 shippingSettings, TimeProviderBase dateTimeProvider, FallbackShipmentProcessor fallbackProcessor)
        {
            this.fallbackProcessor = fallbackProcessor;
            this.dateTimeProvider = dateTimeProvider;
            this.shippingSettings = shippingSettings;
        }

        /// <summary>
        /// Apply the cut off date to the shipment.
        /// </summary>
        public void AdjustShipDate(ShipmentEntity shipment)
        {
            // Processed shipments keep their recorded ship date.
            if (shipment.Processed)
            {
                return;
            }

            ShipmentDateCutoff cutOffSettings = shippingSettings.LoadSettings().GetShipmentDateCutoff(shipment.ShipmentTypeCode);

            // no cutoff configured, so the fallback processor handles the ShipDate
            if (!cutOffSettings.Enabled)
            {
                fallbackProcessor.AdjustShipDate(shipment);
                return;
            }

            TimeSpan shipmentCutOff = cutOffSettings.CutoffTime;
            DateTime currentTime = dateTimeProvider.LocalNow;
            // ShipDate is converted to local time before its date is compared with the current
            // local date.
            DateTime shipDate = shipment.ShipDate.ToLocalTime();

            if (shipDate.Date < currentTime.Date)
            {
                // An earlier ship date becomes the current local time, both date and time of day.
                shipment.ShipDate = currentTime;
            }

            // Example: with a 16:00 cutoff, at 17:00 on Friday and a ship date of Friday, the date
            // moves to Saturday, then Sunday, then Monday. A ship date already on a weekend is
            // pushed regardless of the cutoff.
            if ((currentTime.TimeOfDay >= shipmentCutOff && currentTime.Date == shipment.ShipDate.Date) ||
                shipment.ShipDate.DayOfWeek == DayOfWeek.Saturday ||
                shipment.ShipDate.DayOfWeek == DayOfWeek.Sunday)
            {
                // Saturday becomes Sunday, which the next check moves to Monday, so one pass skips
                // both weekend days.
                shipment.ShipDate = shipment.ShipDate.AddDays(1);

                if (shipment.ShipDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    shipment.ShipDate = shipment.ShipDate.AddDays(1);
                }

                if (shipment.ShipDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    shipment.ShipDate = shipment.ShipDate.AddDays(1);
                }
            }
        }
    }
}
