using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Repository class for iParcelAccounts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.IParcel)]
    public class IParcelAccountRepository : AccountRepositoryBase<IParcelAccountEntity, IIParcelAccountEntity>
    {
        /// <summary>
        /// All of the iParcel Accounts
        /// </summary>
        public override IEnumerable<IParcelAccountEntity> GetAccounts() => iParcelAccountRepository.GetActiveAccounts();

        /// <summary>
        /// All of the iParcel Accounts
        /// </summary>
        public override IEnumerable<IIParcelAccountEntity> GetAccountInterfaces() => iParcelAccountRepository.GetActiveAccountsReadOnly();

        /// <summary>
        /// Reload the configured iParcel accounts
        /// </summary>
        public override void ReloadAccounts() => iParcelAccountRepository.ReloadAccounts();

        /// <summary>
        /// Get a specific account by ID
        /// </summary>
        public override IParcelAccountEntity GetAccount(long accountID) => iParcelAccountRepository.GetAccount(accountID);

        /// <summary>
        /// Get a specific account by ID
        /// </summary>
        public override IIParcelAccountEntity GetAccountInterface(long accountID) => iParcelAccountRepository.GetAccountReadOnly(accountID);

        /// <summary>
        /// Gets the default account.
        /// </summary>
        public override IParcelAccountEntity GetDefaultAccount()
        {
            // The default account is whichever ID the iParcel shipping settings hold; that ID may
            // be null when no default has been chosen.
            long? accountID = GetShippingSettings(ShipmentTypeCode.IParcel).IParcel.IParcelAccountID;
            // Looking the ID up through the shipment-type-aware overload keeps default selection
            // consistent with how other carriers resolve their default account from settings.
            return GetAccount(ShipmentTypeCode.IParcel, accountID);
        }

        /// <summary>
        /// Clear out the repository with any wrapped accounts
        /// </summary>
        public override void ClearAccounts() => iParcelAccountRepository.Clear();

        /// <summary>
        /// Saves the account.
        /// </summary>
        /// <param name="account">The iParcel account.</param>
        public override void AddAccount(IParcelAccountEntity account) => iParcelAccountRepository.UpdateAccount(account);

        /// <summary>
        /// Deletes the account.
        /// </summary>
        /// <param name="account">The iParcel account.</param>
        public override void DeleteAccount(IParcelAccountEntity account) => iParcelAccountRepository.ArchiveAccount(account);

        /// <summary>
        /// Saves the account.
        /// </summary>
        /// <param name="account">The iParcel account.</param>
        public override void AddAccountObject<T>(T account) => AddAccount(account as IParcelAccountEntity);

        /// <summary>
        /// Deletes the account.
        /// </summary>
        /// <param name="account">The iParcel account.</param>
        public override void DeleteAccountObject<T>(T account) => DeleteAccount(account as IParcelAccountEntity);

        /// <summary>
        /// Gets the iParcel account for the given shipment
        /// </summary>
        protected override long? GetAccountIdFromShipment(IShipmentEntity shipment) => shipment?.IParcel?.IParcelAccountID;
    }
}
