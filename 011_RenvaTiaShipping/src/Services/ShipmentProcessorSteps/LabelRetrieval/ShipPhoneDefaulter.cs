/*
 * Fills a blank or whitespace-only ship phone on a shipment, either with the configured blank
 * phone number or with the shipment's origin phone, and logs the value chosen. Shipping settings
 * are loaded only when the phone is blank, so shipments that already have a phone skip the
 * settings lookup and pass through unchanged.
 */
using System;
using Selteza.Shared.ComponentRegistration.Ordering;
using log4net;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Sets Ship Phone according to Blank Phone settings
    /// </summary>
    [ComponentOrder(typeof(ShipmentStepBase), int.MaxValue)]
    public class ShipPhoneDefaulter : ShipmentStepBase, IValueProcessor<ShipmentEntity>
    {
        private readonly ILog log;
        private readonly ShippingSettingsManager2 shippingSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipPhoneDefaulter(ShippingSettingsManager2 shippingSettings,
            Func<Type, ILog> logFactory)
        {
            this.shippingSettings = shippingSettings;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Fill in the ship phone when it is blank
        /// </summary>
        public ShipmentEntity ProcessValue(ShipmentEntity shipment)
        {
            if (string.IsNullOrWhiteSpace(shipment.ShipPhone))
            {
                IShippingSettingsEntity settings = shippingSettings.LoadSettings();
                // A BlankPhoneOption of 1 selects the configured number; any other value copies
                // the origin phone, even when that is blank too.
                if (settings.BlankPhoneOption == 1)
                {
                    shipment.ShipPhone = settings.BlankPhoneNumber;
                }
                else
                {
                    shipment.ShipPhone = shipment.OriginPhone;
                }
                // Logged after the assignment so the message records the value actually set.
                log.InfoFormat(Properties.Resources._69ShipPhoneSetTo01ForShipment2, shipment.ShipPhone, shipment.ShipmentID);
            }

            return shipment;
        }
    }
}
