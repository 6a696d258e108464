/*
 * Fills in the ship timestamp and the special service types on a FedEx rate request.
 * PrepareRateRequest first ensures the requested shipment and its special services container
 * exist, then stamps the ship date, and ConvertSpecialServices reads that stamped date back to
 * decide which types to add. Types already on the request are kept, and new ones are appended
 * after them.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using FedExApi = RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Converts special services
    /// </summary>
    public class SpecialServicesManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Supplies the "today" that the ship date is compared against when deciding on a
        /// future-day shipment.
        /// </summary>
        private readonly TimeProviderBase dateTimeProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public SpecialServicesManipulator(TimeProviderBase dateTimeProvider) => this.dateTimeProvider = dateTimeProvider;

        /// <summary>
        /// Check to see if this manipulator is capable of manipulating the request.
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Manipulate the passed in request.
        /// </summary>
        public FedExApi.RateRequest PrepareRateRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            // Must run first, because the lines after it dereference RequestedShipment and
            // SpecialServicesRequested without null checks.
            EnsureSpecialServiceTypes(request);

            // Rebuilding from ticks keeps the same clock time but marks the value as Local,
            // whatever Kind the shipment's date had.
            DateTime shipDate = new DateTime(shipment.ShipDate.Ticks, DateTimeKind.Local);
            request.RequestedShipment.ShipTimestamp = shipDate;
            request.RequestedShipment.ShipTimestampSpecified = true;

            ConvertSpecialServices(shipment, request);
            return request;
        }

        /// <summary>
        /// Converts SpecialServices for the request
        /// </summary>
        private void ConvertSpecialServices(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            List<FedExApi.ShipmentSpecialServiceType> specialServiceTypes = new List<FedExApi.ShipmentSpecialServiceType>();
            if (request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes != null)
            {
                // Types set earlier on the request are carried over; duplicates are not removed.
                specialServiceTypes.AddRange(request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes);
            }

            DateTime shipDate = request.RequestedShipment.ShipTimestamp;
            // Only the date part is compared, so a ship date of today at any hour adds nothing,
            // while any time tomorrow adds FUTUREDAYSHIPMENT.
            if (shipDate.Date != dateTimeProvider.Today)
            {
                // The package is not being shipping today
                // FedEx has deemed this as future day shipment
                specialServiceTypes.Add(FedExApi.ShipmentSpecialServiceType.FUTUREDAYSHIPMENT);
            }

            // Additional options
            var fedExShipment = shipment.FedEx;
            // Requesting Saturday delivery is not enough; FedExRules must also accept the service
            // and ship date.
            if (fedExShipment.SaturdayDelivery &&
                FedExRules.IsCutoffDayException((FedExServiceType) fedExShipment.Service, shipDate))
            {
                specialServiceTypes.Add(FedExApi.ShipmentSpecialServiceType.SATURDAYDELIVERY);
            }

            if (shipment.FedEx.ReturnsClearance)
            {
                specialServiceTypes.Add(FedExApi.ShipmentSpecialServiceType.RETURNSCLEARANCE);
            }

            if (fedExShipment.ThirdPartyConsignee)
            {
                specialServiceTypes.Add(FedExApi.ShipmentSpecialServiceType.THIRDPARTYCONSIGNEE);
            }

            // The whole array is replaced, in the order existing types, future day, Saturday,
            // returns clearance, third-party consignee.
            request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = specialServiceTypes.ToArray();
        }

        /// <summary>
        /// Make sure the requested shipment and its special services exist on the request
        /// </summary>
        private void EnsureSpecialServiceTypes(FedExApi.RateRequest request)
        {
            request.GetOrCreate(rr => rr.RequestedShipment);
            request.RequestedShipment.GetOrCreate(rs => rs.SpecialServicesRequested);
            request.RequestedShipment.SpecialServicesRequested.GetOrCreateEmpty(ss => ss.SpecialServiceTypes);
        }
    }
}
