using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// Interface for the FedEx process shipment response handler
    /// </summary>
    public interface IFedExShipmentPostProcessor
    {
        /// <summary>
        /// Process the response from the FedEx server
        /// </summary>
        void ApplyReply(IShipmentEntity shipment, ProcessShipmentReply reply);

        /// <summary>
        /// Finish processing the shipment
        /// </summary>
        void Finish(IShipmentEntity shipment);
    }
}
