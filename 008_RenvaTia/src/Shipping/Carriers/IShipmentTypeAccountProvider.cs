using System.Collections.Generic;
using RenvaTia.Data.Model.Custom;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Repository of carrier specific ICarrierAccount implementations
    /// </summary>
    public interface IShipmentTypeAccountProvider
    {
        /// <summary>
        /// Get the collection of ICarrierAccounts instances to use for rating in the given shipment type code
        /// </summary>
        IEnumerable<ICarrierAccount> GetAccountsForShipmentType(ShipmentTypeCode shipmentTypeCode);
    }
}
