using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Repository of carrier specific ICarrierAccount implementations
    /// </summary>
    public interface CarrierShipmentType
    {
        /// <summary>
        /// Get the ICarrierAccount given the account ID
        /// </summary>
        ICarrierAccount GetAccountById(long accountId);

        /// <summary>
        /// Get the the ICarrierAccount to use by default for a shipment of the given setting
        /// </summary>
        ICarrierAccount GetAccountForShipment(IShipmentEntity shipment);

        /// <summary>
        /// Get the collection of ICarrierAccounts instances to use for rating
        /// </summary>
        IEnumerable<ICarrierAccount> ActiveAccounts { get; }

        /// <summary>
        /// Get the collection of ICarrierAccounts instances
        /// </summary>
        IEnumerable<ICarrierAccount> AllAccounts { get; }

        /// <summary>
        /// Get the currently selected account
        /// </summary>
        ICarrierAccount DefaultAccount { get; }

        /// <summary>
        /// Save all settings - all local settings will be discarded and refetched next time they are needed
        /// </summary>
        void Reload();

        /// <summary>
        /// Discard settings and overwrite any unsaved settings in memory
        /// </summary>
        void Save();

        /// <summary>
        /// Set the given account as the selected account in the shared instance
        /// </summary>
        void AttachAccount<T>(T account);

        /// <summary>
        /// Find instances of the repository listed that are in use, and make them use the provided instance, instead
        /// </summary>
        void DetachAccount<T>(T account);
    }
}
