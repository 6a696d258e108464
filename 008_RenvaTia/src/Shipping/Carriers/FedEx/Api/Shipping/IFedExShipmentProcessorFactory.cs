using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// Interface for creating FedEx shipment post processors
    /// </summary>
    public interface IFedExShipmentProcessorFactory
    {
        /// <summary>
        /// Creates the post processor for the specified shipment
        /// </summary>
        IFedExShipmentPostProcessor CreatePostProcessor(IShipmentEntity shipment);
    }
}
