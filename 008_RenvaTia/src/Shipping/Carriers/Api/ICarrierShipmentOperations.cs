using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.Api
{
    /// <summary>
    /// FedEx Web Service Broker
    /// </summary>
    public interface ICarrierShipmentOperations
    {
        /// <summary>
        /// Get the available services for the given shipment
        /// </summary>
        ServiceResult<Result2<IEnumerable<IFedExShipmentPackage>>> GetAvailableServices(ShipmentEntity shipment);

        /// <summary>
        /// Submit the given shipment
        /// </summary>
        void SubmitShipment(ShipmentEntity shipment);

        /// <summary>
        /// Get the rates for the given shipment
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <param name="proxy">The proxy.</param>
        RateResult GetRates(ShipmentEntity shipment, IWebClient proxy);

        /// <summary>
        /// Get the tracking results for the shipment
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        DetailSection GetTrackingInfo(ShipmentEntity shipment);
    }
}
