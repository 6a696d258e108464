using System.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Interface for processing iParcel shipment data
    /// </summary>
    public interface IParcelShipmentProcessor
    {
        /// <summary>
        /// Applies the response data to the shipment.
        /// </summary>
        void ApplyResponse(ShipmentEntity shipment, DataSet requestData);

        /// <summary>
        /// Applies the errors in the data to the shipment.
        /// </summary>
        void ApplyErrors(ShipmentEntity shipment, DataSet requestData);

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <returns></returns>
        ShippingSettingsEntity GetSettings();

        /// <summary>
        /// Get the correct iParcel Account from the specified shipment
        /// </summary>
        /// <param name="shipment">The Specified Shipment</param>
        /// <returns>Returns the correct iParcel Account for the provided shipment</returns>
        IParcelAccountEntity GetAccount(ShipmentEntity shipment);
    }
}
