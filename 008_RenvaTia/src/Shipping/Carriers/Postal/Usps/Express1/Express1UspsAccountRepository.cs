using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1
{
    /// <summary>
    /// Repository for UspsAccountEntity used by the Express1 USPS shipment type,
    /// backed by the shared USPS account store.
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.Express1Usps)]
    [ComponentRegistration(ComponentLifetime.Self)]
    public class Express1UspsAccountRepository : AccountRepositoryBase<UspsAccountEntity, IUspsAccountEntity>
    {
        /// <summary>
        /// Get all of the accounts
        /// </summary>
        public override IEnumerable<UspsAccountEntity> LookupAccounts =>
            UspsAccountRepository.GetAllAccounts();

        /// <summary>
        /// Get all of the accounts via the interface
        /// </summary>
        public override IEnumerable<IUspsAccountEntity> AllAccounts =>
            UspsAccountRepository.GetAllAccountInterfaces();

        /// <summary>
        /// Refresh the accounts
        /// </summary>
        public override void Reload()
        {
            // The Express1 account list is not a store of its own. Refreshing here refreshes every
            // account in the shared USPS store, so other USPS shipment types see the change too.
            UspsAccountRepository.RefreshAll();
        }

        /// <summary>
        /// Reset the accounts
        /// </summary>
        public override void Save()
        {
            // Resetting clears the whole shared USPS account store, not only the accounts used by
            // Express1, so every USPS shipment type is affected.
            UspsAccountRepository.ResetAll();
        }

        /// <summary>
        /// Find UspsAccount by its UspsAccountID
        /// </summary>
        public override UspsAccountEntity LookupAccountById(long accountId) =>
            LookupAccounts.ToList().FirstOrDefault(account => account.UspsAccountID == accountId);

        /// <summary>
        /// Find IUspsAccount by its UspsAccountID
        /// </summary>
        public override IUspsAccountEntity GetAccountById(long accountId) =>
            AllAccounts.ToList().FirstOrDefault(account => account.UspsAccountID == accountId);

        /// <summary>
        /// The default account
        /// </summary>
        public override UspsAccountEntity CurrentAccount
        {
            get
            {
                // Only the account id is read from the primary Express1 USPS profile. If the profile
                // has no USPS account chosen, the id is null, and that null is still passed to
                // RequireAccount to resolve.
                long? uspsAccountId = GetShippingProfile(ShipmentTypeCode.Express1Usps).Postal.Usps.UspsAccountID;

                // Resolving the id is left to the base class, so the default follows the same rule as
                // other carriers that share AccountRepositoryBase.
                return RequireAccount(ShipmentTypeCode.Express1Usps, uspsAccountId);
            }
        }

        /// <summary>
        /// Save the specified account
        /// </summary>
        public override void AddAccount(UspsAccountEntity account) =>
            UspsAccountRepository.SaveAccount(account);

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void RemoveAccount(UspsAccountEntity account) =>
            UspsAccountRepository.DeleteAccount(account);

        /// <summary>
        /// Save the specified account
        /// </summary>
        public override void AttachAccount<T>(T account) =>
            AddAccount(account as UspsAccountEntity);

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DetachAccount<T>(T account) =>
            RemoveAccount(account as UspsAccountEntity);

        /// <summary>
        /// Gets the account from the shipment
        /// </summary>
        /// <param name="shipment">The shipment to get the account from</param>
        /// <remarks>
        /// Checks for null
        /// </remarks>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment) =>
            shipment?.Postal?.Usps?.UspsAccountID;
    }
}
