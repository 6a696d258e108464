using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// The DHL Express account repository, as the DHL label and rating services ask for it
    /// </summary>
    public interface DhlAccountService
    {
        /// <summary>
        /// Every DHL Express account
        /// </summary>
        IEnumerable<IDhlExpressAccountEntity> AllAccounts { get; }

        /// <summary>
        /// The account the shipment uses
        /// </summary>
        IDhlExpressAccountEntity GetAccountForShipment(IShipmentEntity shipment);
    }
}
