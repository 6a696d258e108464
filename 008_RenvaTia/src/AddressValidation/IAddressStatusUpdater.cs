using System.Threading.Tasks;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Handles updating shipments with a validated address.
    /// </summary>
    public interface IAddressStatusUpdater
    {
        /// <summary>
        /// Validates the address of the given shipment
        /// </summary>
        Task ValidateShipmentAsync(ShipmentEntity shipment);

        /// <summary>
        /// Updates the address status of a shipment with a validated address
        /// </summary>
        void UpdateAddressStatus(DataConnection2 adapter, long shipmentID, string addressSuffix, long validatedAddressID, string normalizedSuffix);
    }
}
