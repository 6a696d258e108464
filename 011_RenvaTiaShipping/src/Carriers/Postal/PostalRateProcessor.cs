/*
 * Wraps the general ShipmentRateProcessor for Endicia and USPS shipments, inserting a postal check
 * before rating. From a fixed date onward, it asks the postal shipment type to ensure the
 * shipment's FCMI warning has been accepted, then hands the shipment, rate item and save callback
 * to the wrapped processor and returns its result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Rates postal shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentRateProcessor), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(IShipmentRateProcessor), ShipmentTypeCode.Usps)]
    public class PostalRateProcessor : IShipmentRateProcessor
    {
        readonly ShipmentRateProcessor rateDecorator;
        private readonly PostalShipmentTypeBase postalShipmentType;
        private readonly TimeProviderBase dateTimeProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalRateProcessor(ShipmentRateProcessor rateDecorator, PostalShipmentTypeBase postalShipmentType, TimeProviderBase dateTimeProvider)
        {
            this.rateDecorator = rateDecorator;
            this.postalShipmentType = postalShipmentType;
            this.dateTimeProvider = dateTimeProvider;
        }

        /// <summary>
        /// Make sure the warning was accepted, then rate the shipment
        /// </summary>
        public async Task<IEnumerable<ShipmentEntity>> RateShipmentAsync(ShipmentEntity shipment, RateItem rateItem, Action onSaveComplete)
        {
            // The date is built on every call and compared against the provider's local time, so
            // the check switches on without a restart.
            DateTime shipmentChangesDate = new DateTime(2018, 1, 21);
            if (dateTimeProvider.LocalNow >= shipmentChangesDate)
            {
                // This runs before rating, so whatever EnsureFcmiWarningAccepted does happens
                // ahead of any rate request.
                postalShipmentType.EnsureFcmiWarningAccepted(shipment);
            }

            // The wrapped processor does the actual rating; the shipments it returns are passed
            // back as they are.
            return await rateDecorator.RateShipmentAsync(shipment, rateItem, onSaveComplete);
        }
    }
}
