using System;
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Account repository implementation for UPS
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.Ups)]
    public class UpsAccountRepository : AccountRepositoryBase<UpsAccountEntity, IUpsAccountEntity>
    {
        /// <summary>Account enitites</summary>
        public override IEnumerable<UpsAccountEntity> LookupAccounts => UpsAccountFilters.GetAccounts();

        /// <summary>Account interfaces</summary>
        public override IEnumerable<IUpsAccountEntity> AllAccounts => UpsAccountFilters.GetAccountInterfaces();

        /// <summary>
        /// Clear the loaded accounts
        /// </summary>
        public override void Save()
        {
            UpsAccountFilters.InitializeForCurrentSession();
        }

        /// <summary>
        /// Get the account from the given ID
        /// </summary>
        public override UpsAccountEntity LookupAccountById(long id) => UpsAccountFilters.GetAccount(id);

        /// <summary>Get account as a read only interface</summary>
        public override IUpsAccountEntity GetAccountById(long id) => UpsAccountFilters.GetAccountReadOnly(id);

        /// <summary>
        /// Get the default account for the profile if specified
        /// </summary>
        public override UpsAccountEntity CurrentAccount
        {
            get
            {
                long? accountId = GetShippingProfile(ShipmentTypeCode.Ups).Ups.UpsAccountID;
                return RequireAccount(ShipmentTypeCode.Ups, accountId);
            }
        }

        /// <summary>
        /// Save the account
        /// </summary>
        public override void AddAccount(UpsAccountEntity account)
        {
            if (account == null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            UpsAccountFilters.SaveAccount(account);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void RemoveAccount(UpsAccountEntity account)
        {
            UpsAccountFilters.DeleteAccount(account);
        }

        /// <summary>
        /// Save the account
        /// </summary>
        public override void AttachAccount<T>(T account)
        {
            AddAccount(account as UpsAccountEntity);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DetachAccount<T>(T account)
        {
            RemoveAccount(account as UpsAccountEntity);
        }

        /// <summary>Get account ID from a shipment</summary>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment)
        {
            return shipment?.Ups?.UpsAccountID;
        }

        /// <summary>
        /// Reload the carrier accounts
        /// </summary>
        public override void Reload()
        {
            UpsAccountFilters.RefreshAccounts();
        }
    }
}
