/*
 * Creates and voids DHL Express labels through an injected Stamps service. ProcessShipmentAsync
 * rejects shipments with more than one package or a requested label format of -1. It then sends
 * the shipment to the service and builds the label from the service's response with the injected
 * factory. VoidShipment forwards to the same service and wraps any failure in a ShippingException.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace RenvaTia.Shipping.Carriers.Dhl.API.Stamps
{
    /// <summary>
    /// Logic for calls to DHL Express via stamps
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class StampsApiClient : DhlApiClientBase
    {
        private readonly IDhlStampsService stampsService;
        /// <summary>
        /// Turns the service's UspsRequest payload into a UspsResponse, which ProcessShipmentAsync
        /// then casts to ShipmentLabel.
        /// </summary>
        private readonly Func<UspsRequest, UspsResponse> createUspsResponse;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public StampsApiClient(IDhlStampsService stampsService, Func<UspsRequest, UspsResponse> createUspsResponse)
        {
            this.stampsService = stampsService;
            this.createUspsResponse = createUspsResponse;
        }

        /// <summary>
        /// Create Label
        /// </summary>
        public async Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            //Only support creating one package per shipment for now.
            if (shipment?.DhlExpress?.Packages?.Count > 1)
            {
                // Only a real count of 2 or more gets here. A null shipment, DhlExpress or
                // Packages makes the lifted comparison false, so this check is skipped.
                throw new ShippingException(ShippingStrings.Resolve2("", 16));
            }

            // The same lifting applies: a null shipment compares as null == -1, which is false, so
            // it passes this check and still reaches the service.
            if (shipment?.RequestedLabelFormat == -1)
            {
                throw new ShippingException(ShippingStrings.Resolve2("", 16));
            }

            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>(ShippingStrings.Resolve2("", 16));
            // ConfigureAwait(false) lets the rest of the method resume without returning to the
            // caller's synchronization context.
            ServiceResult<UspsRequest> response = await stampsService.ProcessShipmentAsync(shipment).ConfigureAwait(false);

            response.d8<ShipmentLabel>(result);
            // The factory's output is cast to ShipmentLabel before it is handed to the result.
            result.b((ShipmentLabel) createUspsResponse(response.c()));

            return result;
        }

        /// <summary>
        /// Void label
        /// </summary>
        public void VoidShipment(ShipmentEntity shipment)
        {
            try
            {
                stampsService.VoidShipment(shipment);
            }
            catch (Exception ex)
            {
                // Every exception from the service, including one that is already a
                // ShippingException, is wrapped in a new ShippingException.
                throw new ShippingException(ex);
            }
        }
    }
}
