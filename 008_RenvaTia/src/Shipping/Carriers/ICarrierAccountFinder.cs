using System.Collections.Generic;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Repository of typed carrier account implementations
    /// </summary>
    public interface ICarrierAccountFinder<T, TInterface> : IAccountRepository<TInterface> where T : TInterface where TInterface : ICarrierAccount
    {
        /// <summary>
        /// Get the account that matches the given account ID
        /// </summary>
        T LookupAccountById(long accountId);

        /// <summary>
        /// Get the the account to use by default for a shipment of the given settings
        /// </summary>
        T LookupAccountForShipment(IShipmentEntity shipmentTypeCode);

        /// <summary>
        /// Get the collection of typed accounts instances
        /// </summary>
        IEnumerable<T> LookupAccounts { get; }
    }
}
