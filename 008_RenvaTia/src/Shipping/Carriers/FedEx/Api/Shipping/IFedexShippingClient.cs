using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// Interface for the FedEx shipping client
    /// </summary>
    public interface FedExShippingClient
    {
        /// <summary>
        /// Gets the packages of the specified shipment
        /// </summary>
        ServiceResult<Result2<IFedExShipmentPackage>> GetPackages(ShipmentEntity shipmentEntity, int packageIndex);
    }

    /// <summary>
    /// Fedex Shipment package
    /// </summary>
    public interface IFedExShipmentPackage
    {
        /// <summary>
        /// Complete the package
        /// </summary>
        void Complete();

        /// <summary>
        /// Process the next package
        /// </summary>
        Result2<IFedExShipmentPackage> ProcessNext(ProcessShipmentRequest request);
    }
}
