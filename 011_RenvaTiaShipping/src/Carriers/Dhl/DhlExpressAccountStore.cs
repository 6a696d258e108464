using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Store for interacting with DHL Express accounts.
    /// </summary>
    /// <seealso cref="DhlExpressAccountEntity" />
    [ComponentRegistration2(typeof(CarrierShipmentType), ShipmentTypeCode.Dhl)]
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class DhlExpressAccountStore : AccountRepositoryBase<DhlExpressAccountEntity, IDhlExpressAccountEntity>,
        DhlAccountService,
        CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity>,
        IAccountRepository<IDhlExpressAccountEntity>
    {
        #region IAccountRepository members

        /// <summary>
        /// Get all of the Dhl accounts
        /// </summary>
        public override IEnumerable<DhlExpressAccountEntity> LookupAccounts => DhlExpressAccountManager.DhlExpressAccounts;

        /// <summary>
        /// Get the default account
        /// </summary>
        public override DhlExpressAccountEntity CurrentAccount => null;

        /// <summary>
        /// Get all of the Dhl accounts as a lower level interface
        /// </summary>
        public override IEnumerable<IDhlExpressAccountEntity> AllAccounts => DhlExpressAccountManager.DhlExpressAccountsReadOnly;

        /// <summary>
        /// Check the accounts for changes
        /// </summary>
        public override void Reload()
        {
            DhlExpressAccountManager.CheckForChangesNeeded();
        }

        /// <summary>
        /// Initialize the accounts
        /// </summary>
        public override void Save()
        {
            DhlExpressAccountManager.InitializeForCurrentSession();
        }

        /// <summary>
        /// Gets an account for the given ID
        /// </summary>
        public override DhlExpressAccountEntity LookupAccountById(long accountId)
        {
            return DhlExpressAccountManager.GetAccount(accountId);
        }

        /// <summary>
        /// Gets an account for the given ID
        /// </summary>
        public override IDhlExpressAccountEntity GetAccountById(long accountId) =>
            DhlExpressAccountManager.GetAccountReadOnly(accountId);

        /// <summary>
        /// Save the specified DHL Express account to the database
        /// </summary>
        public override void AddAccount(DhlExpressAccountEntity account)
        {
            DhlExpressAccountManager.SaveAccount(account);
        }

        /// <summary>
        /// Deletes the specified DHL Express account
        /// </summary>
        public override void RemoveAccount(DhlExpressAccountEntity account)
        {
            DhlExpressAccountManager.DeleteAccount(account);
        }

        /// <summary>
        /// Save the given account
        /// </summary>
        public override void AttachAccount<T>(T account)
        {
            AddAccount(account as DhlExpressAccountEntity);
        }

        /// <summary>
        /// Delete the given account
        /// </summary>
        public override void DetachAccount<T>(T account)
        {
            RemoveAccount(account as DhlExpressAccountEntity);
        }

        /// <summary>
        /// Get the account associated with the given shipment
        /// </summary>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment) =>
            shipment.DhlExpress.DhlExpressAccountID;

        #endregion
    }
}
