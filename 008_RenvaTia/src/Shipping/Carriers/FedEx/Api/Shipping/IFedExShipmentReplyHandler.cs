using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// Update a shipment from the reply of a processed shipment
    /// </summary>
    [ComponentRegistrarF]
    public interface IFedExShipmentReplyHandler
    {
        /// <summary>
        /// Update the shipment from the reply of a processed shipment
        /// </summary>
        Result2<ShipmentEntity> UpdateShipment(ProcessShipmentReply reply, ProcessShipmentRequest request,
            ShipmentEntity shipmentEntity);
    }
}
