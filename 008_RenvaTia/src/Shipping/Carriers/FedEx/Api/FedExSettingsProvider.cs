using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Provides FedEx settings for a shipment
    /// </summary>
    public interface FedExSettingsProvider
    {
        /// <summary>
        /// Gets the customer reference for the specified shipment
        /// </summary>
        string GetCustomerReference(string reference, IShipmentEntity shipment);
    }
}
