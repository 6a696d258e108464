using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.Amazon.SWA
{
    /// <summary>
    /// Repository for Amazon SWA accounts (the Amazon SWA label service finds the DalvaVel
    /// carrier of a shipment's account, and the program keys each carrier's accounts under its code)
    /// </summary>
    [ComponentRegistrationAttribute(RegistrationScope.SingleInstance), ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.AmazonSWA)]
    public class AmazonSwaAccountRepository : AccountRepositoryBase<AmazonSWAAccountEntity, IAmazonSWAAccountEntity>,
        CarrierAccountRepository<AmazonSWAAccountEntity, IAmazonSWAAccountEntity>,
        IAccountRepository<IAmazonSWAAccountEntity>
    {
        static readonly CachedEntityList<AmazonSWAAccountEntity> accounts = new CachedEntityList<AmazonSWAAccountEntity>(order: all => all.OrderBy(a => a.Description));

        /// <summary>
        /// Get all the accounts
        /// </summary>
        public override IEnumerable<AmazonSWAAccountEntity> LookupAccounts => accounts.GetAll();

        /// <summary>
        /// There is no default account
        /// </summary>
        public override AmazonSWAAccountEntity CurrentAccount => null;

        /// <summary>
        /// Read only copies of all the accounts
        /// </summary>
        public override IEnumerable<IAmazonSWAAccountEntity> AllAccounts => accounts.GetAll().Select(a => a.AsReadOnly()).ToList();

        /// <summary>
        /// Refresh the accounts
        /// </summary>
        public override void Reload() => accounts.Invalidate();

        /// <summary>
        /// Reset the accounts
        /// </summary>
        public override void Save() => accounts.Invalidate();

        /// <summary>
        /// Get the account
        /// </summary>
        public override AmazonSWAAccountEntity LookupAccountById(long accountId) => accounts.GetAll().FirstOrDefault(a => a.AccountId == accountId);

        /// <summary>
        /// Get the read only account
        /// </summary>
        public override IAmazonSWAAccountEntity GetAccountById(long accountId) => LookupAccountById(accountId)?.AsReadOnly();

        /// <summary>
        /// Save the account
        /// </summary>
        public override void AddAccount(AmazonSWAAccountEntity account) => accounts.Save(account);

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void RemoveAccount(AmazonSWAAccountEntity account) => accounts.Delete(account);

        /// <summary>
        /// Save the account
        /// </summary>
        public override void AttachAccount<T>(T account) => AddAccount(account as AmazonSWAAccountEntity);

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DetachAccount<T>(T account) => RemoveAccount(account as AmazonSWAAccountEntity);

        /// <summary>
        /// Gets the id of the account used by the shipment
        /// </summary>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment) => shipment.AmazonSWA.AmazonSWAAccountID;
    }
}
