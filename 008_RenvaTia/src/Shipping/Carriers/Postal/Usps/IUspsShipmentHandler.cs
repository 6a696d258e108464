using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Handles processing of USPS shipments
    /// </summary>
    public interface IUspsShipmentHandler
    {
        /// <summary>
        /// Processes the given shipment
        /// </summary>
        void ProcessShipment(IShipmentEntity shipment);

        /// <summary>
        /// Completes processing
        /// </summary>
        void CompleteProcessing();
    }
}
