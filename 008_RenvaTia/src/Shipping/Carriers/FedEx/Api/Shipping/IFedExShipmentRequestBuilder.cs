using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// Interface for building process shipment request
    /// </summary>
    [ComponentRegistrarF]
    public interface IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Prepares a processShipmentRequest for the specified shipment
        /// </summary>
        Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest baseProcessRequest, int packageIndex);

        /// <summary>
        /// Determines if this builder can process the package of the specified shipment
        /// </summary>
        bool CanProcessPackage(IShipmentEntity shipment, int packageIndex);
    }
}
