using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Interface for loading shipments async
    /// </summary>
    public interface IShipmentLoader
    {
        /// <summary>
        /// Load the shipments for the specified id
        /// </summary>
        Task<IEnumerable<ShipmentEntity>> LoadShipmentsAsync(long id, string source);
    }
}
