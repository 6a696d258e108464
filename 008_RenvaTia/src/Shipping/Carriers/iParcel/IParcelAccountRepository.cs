using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Repository class for iParcelAccounts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.iParcel)]
    public class IParcelAccountRepository : AccountRepositoryBase<IParcelAccountEntity, IIParcelAccountEntity>
    {
        /// <summary>
        /// All of the iParcel Accounts
        /// </summary>
        public override IEnumerable<IParcelAccountEntity> LookupAccounts => iParcelAccountRepository.GetActiveAccounts();

        /// <summary>
        /// All of the iParcel Accounts
        /// </summary>
        public override IEnumerable<IIParcelAccountEntity> AllAccounts => iParcelAccountRepository.GetActiveAccountsReadOnly();

        /// <summary>
        /// Reload the configured iParcel accounts
        /// </summary>
        public override void Reload() => iParcelAccountRepository.ReloadAccounts();

        /// <summary>
        /// Get a specific account by ID
        /// </summary>
        public override IParcelAccountEntity LookupAccountById(long accountID) => iParcelAccountRepository.GetAccount(accountID);

        /// <summary>
        /// Get a specific account by ID
        /// </summary>
        public override IIParcelAccountEntity GetAccountById(long accountID) => iParcelAccountRepository.GetAccountReadOnly(accountID);

        /// <summary>
        /// Gets the default account.
        /// </summary>
        public override IParcelAccountEntity CurrentAccount
        {
            get
            {
            // The default account is whichever ID the primary i-parcel profile holds; that ID may
            // be null when no default has been chosen.
            long? accountID = ShippingProfileManager2.GetPrimaryProfile(ShipmentTypeCode.iParcel)?.IParcel?.IParcelAccountID;
            // Looking the ID up through the shipment-type-aware overload keeps default selection
            // consistent with how other carriers resolve their default account from settings.
            return RequireAccount(ShipmentTypeCode.iParcel, accountID);
            }
        }

        /// <summary>
        /// Clear out the repository with any wrapped accounts
        /// </summary>
        public override void Save() => iParcelAccountRepository.Clear();

        /// <summary>
        /// Saves the account.
        /// </summary>
        /// <param name="account">The iParcel account.</param>
        public override void AddAccount(IParcelAccountEntity account) => iParcelAccountRepository.UpdateAccount(account);

        /// <summary>
        /// Deletes the account.
        /// </summary>
        /// <param name="account">The iParcel account.</param>
        public override void RemoveAccount(IParcelAccountEntity account) => iParcelAccountRepository.ArchiveAccount(account);

        /// <summary>
        /// Saves the account.
        /// </summary>
        /// <param name="account">The iParcel account.</param>
        public override void AttachAccount<T>(T account) => AddAccount(account as IParcelAccountEntity);

        /// <summary>
        /// Deletes the account.
        /// </summary>
        /// <param name="account">The iParcel account.</param>
        public override void DetachAccount<T>(T account) => RemoveAccount(account as IParcelAccountEntity);

        /// <summary>
        /// Gets the iParcel account for the given shipment
        /// </summary>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment) => shipment?.IParcel?.IParcelAccountID;
    }
}
