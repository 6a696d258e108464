using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Account repository for endicia accounts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.Endicia)]
    public class EndiciaAccountManager : AccountRepositoryBase<EndiciaAccountEntity, IEndiciaAccountEntity>
    {
        /// <summary>
        /// Gets all available endicia accounts
        /// </summary>        
        public override IEnumerable<EndiciaAccountEntity> GetAccountList() => EndiciaAccountLoader.AccountsReadOnly.ToList();
            
        /// <summary>
        /// Gets all available endicia accounts as read only interfaces
        /// </summary>        
        public override IEnumerable<IEndiciaAccountEntity> GetAccountInterfaceList() => EndiciaAccountLoader.GenericModuleAccounts;
        
        /// <summary>
        /// Force arrival of the accounts
        /// </summary>
        public override void RefreshAccounts()
        {
            EndiciaAccountLoader.InitializeForProcessShipmentsCurrentThread();
        }

        /// <summary>
        /// Initialize for the current session
        /// </summary>
        public override void ReloadAccounts()
        {
            EndiciaAccountLoader.InitializeForCurrentSession();
        }

        /// <summary>
        /// Gets the account by id
        /// </summary>        
        public override EndiciaAccountEntity FindAccountById(long id)
        {
            EndiciaAccountEntity account = EndiciaAccountLoader.GetAccount(id);

            return (account == null || account.EndiciaReseller != (int) EndiciaReseller.None) ? null : account;
        }

        /// <summary>
        /// Gets the account by id
        /// </summary>        
        public override IEndiciaAccountEntity FindAccountInterfaceById(long id)
        {
            IEndiciaAccountEntity account = EndiciaAccountLoader.GetGenericModuleAccount(id);

            return (account == null || account.EndiciaReseller != (int) EndiciaReseller.None) ? null : account;
        }

        /// <summary>
        /// Gets the default account
        /// </summary>
        public override EndiciaAccountEntity GetDefaultAccount()
        {
            long? defaultAccountId = GetPrimaryProfile(ShipmentTypeCode.Endicia).Postal.Endicia.EndiciaAccountID;
            return GetProfileAccount(ShipmentTypeCode.Endicia, defaultAccountId);
        }

        /// <summary>
        /// Add the account
        /// </summary>
        public override void AddAccount(EndiciaAccountEntity account)
        {
            EndiciaAccountLoader.AddAccount(account);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void RemoveAccount(EndiciaAccountEntity account)
        {
            EndiciaAccountLoader.DeleteAccount(account);
        }

        /// <summary>
        /// Add the account
        /// </summary>
        public override void AddAccountObject<T>(T account)
        {
            AddAccount(account as EndiciaAccountEntity);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void RemoveAccountObject<T>(T account)
        {
            RemoveAccount(account as EndiciaAccountEntity);
        }

        /// <summary>
        /// Gets the account from the postal shipment
        /// </summary>
        protected override long? GetAccountIdFromShipment(IShipmentEntity shipment) => shipment?.Postal?.Endicia?.EndiciaAccountID;
    }
}
