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
        public override IEnumerable<EndiciaAccountEntity> LookupAccounts => EndiciaAccountLoader.StandardAccounts;
            
        /// <summary>
        /// Gets all available endicia accounts as read only interfaces
        /// </summary>        
        public override IEnumerable<IEndiciaAccountEntity> AllAccounts => EndiciaAccountLoader.StandardReadOnlyAccounts;
        
        /// <summary>
        /// Force arrival of the accounts
        /// </summary>
        public override void Save()
        {
            EndiciaAccountLoader.Initialize();
        }

        /// <summary>
        /// Initialize for the current session
        /// </summary>
        public override void Reload()
        {
            EndiciaAccountLoader.Invalidate();
        }

        /// <summary>
        /// Gets the account by id
        /// </summary>        
        public override EndiciaAccountEntity LookupAccountById(long id)
        {
            EndiciaAccountEntity account = EndiciaAccountLoader.FindAccount(id);

            return (account == null || account.EndiciaReseller != (int) EndiciaMode.None) ? null : account;
        }

        /// <summary>
        /// Gets the account by id
        /// </summary>        
        public override IEndiciaAccountEntity GetAccountById(long id)
        {
            IEndiciaAccountEntity account = EndiciaAccountLoader.FindReadOnlyAccount(id);

            return (account == null || account.EndiciaReseller != (int) EndiciaMode.None) ? null : account;
        }

        /// <summary>
        /// Gets the default account
        /// </summary>
        public override EndiciaAccountEntity CurrentAccount
        {
            get
            {
            long? defaultAccountId = GetShippingProfile(ShipmentTypeCode.Endicia).Postal.Endicia.EndiciaAccountID;
            return RequireAccount(ShipmentTypeCode.Endicia, defaultAccountId);
            }
        }

        /// <summary>
        /// Add the account
        /// </summary>
        public override void AddAccount(EndiciaAccountEntity account)
        {
            EndiciaAccountLoader.SaveAccount(account);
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
        public override void AttachAccount<T>(T account)
        {
            AddAccount((object) account as EndiciaAccountEntity);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DetachAccount<T>(T account)
        {
            RemoveAccount((object) account as EndiciaAccountEntity);
        }

        /// <summary>
        /// Gets the account from the postal shipment
        /// </summary>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment) => shipment?.Postal?.Endicia?.EndiciaAccountID;
    }
}
