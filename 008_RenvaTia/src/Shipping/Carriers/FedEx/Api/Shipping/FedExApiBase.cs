using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Api;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// Interface for the FedEx carrier API operations
    /// </summary>
    public interface FedExApiBase : CarrierApi
    {
        /// <summary>
        /// Process a shipment
        /// </summary>
        CarrierAccountContext ProcessShipment(object source, CarrierRequest request);

        /// <summary>
        /// Void a shipment
        /// </summary>
        CarrierAccountContext VoidShipment(object source, CarrierRequest request);

        /// <summary>
        /// Get tracking
        /// </summary>
        CarrierAccountContext GetTracking(object source, CarrierRequest request);

        /// <summary>
        /// Close a shipment
        /// </summary>
        CarrierAccountContext CloseShipment(object source, CarrierRequest request);

        /// <summary>
        /// Get documents
        /// </summary>
        CarrierAccountContext GetDocuments(object source, CarrierRequest request);
    }
}
