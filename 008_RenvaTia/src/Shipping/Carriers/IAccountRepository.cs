using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Repository of carrier specific ICarrierAccount implementations
    /// </summary>
    public interface IAccountRepository<TInterface> where TInterface : ICarrierAccount
    {
        /// <summary>
        /// Get the ICarrierAccount given the account ID
        /// </summary>
        TInterface GetAccountById(long accountId);

        /// <summary>
        /// Get the the ICarrierAccount to use by default for a shipment of the given setting
        /// </summary>
        TInterface GetAccountForShipment(IShipmentEntity shipment);

        /// <summary>
        /// Get the collection of ICarrierAccounts instances to use for rating
        /// </summary>
        IEnumerable<TInterface> AllAccounts { get; }
    }
}
