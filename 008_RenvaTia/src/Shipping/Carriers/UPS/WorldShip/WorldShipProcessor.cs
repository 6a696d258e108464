/*
 * Uploads the shipment held by an injected UPS request context for WorldShip processing and marks
 * it exported on success. UPS API failures are rethrown as ShippingException, with the
 * return-service RMA description swapped in when a return shipment hits the RMA lookup error;
 * other carrier failures keep their own message.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using System;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// A new instance is created per dependency, so each processor holds its own request context.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class WorldShipProcessor : ShipmentContext2
    {
        private readonly UpsRequestContext _worldShipProcess;

        /// <summary>
        /// Constructor
        /// </summary>
        public WorldShipProcessor(UpsRequestContext worldShipProcess)
        {
            this._worldShipProcess = worldShipProcess;
        }
        public void Execute()
        {
            try
            {
                WorldShipProcessor2.UploadShipmentForWorldShipProcessing(_worldShipProcess.Shipment);
                // The status is set only after the upload returns without throwing, so a failed
                // upload leaves the earlier status in place.
                _worldShipProcess.Shipment.Ups.WorldShipStatus = (int)UpsWorldShipExportStatusType.Exported;
            }
            catch (UpsApiException ex)
            {
                string errorMessage = ex.Message;

                // Allow exports for return shipments
                // Modify the error message to be the UPS error text if the errorCode corresponds to a return in progress
                if (ex.ErrorCode == (int) UpsApiConstants.ErrorCode.ReturnServiceRMA &&
                    _worldShipProcess.Shipment.ReturnShipment &&
                    !String.IsNullOrEmpty(ex.ErrorLocation) &&
                    String.Equals(ex.ErrorLocation, UpsApiConstants.UpsRmaLookupError, StringComparison.OrdinalIgnoreCase))
                {
                    errorMessage = EnumDescriptions.GetDescription(UpsApiConstants.ErrorCode.ReturnServiceRMA);
                }

                // The caught exception stays attached as the inner exception.
                throw new ShippingException(errorMessage, ex);
            }
            catch (CarrierException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
