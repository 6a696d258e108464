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
    public class UpsAccountRepository : AccountRepositoryBase<UpsAccountEntity, IUpsAccountEntity>,
        OpenAccount.IUpsShipmentTypeManager
    {
        /// <summary>Account enitites</summary>
        public override IEnumerable<UpsAccountEntity> GetAccounts => UpsAccountFilters.GetAccounts();

        /// <summary>Account interfaces</summary>
        public override IEnumerable<IUpsAccountEntity> GetAccountInterfaces => UpsAccountFilters.GetAccountInterfaces();

        /// <summary>
        /// Clear the loaded accounts
        /// </summary>
        public override void ClearAccounts()
        {
            UpsAccountFilters.InitializeForCurrentSession();
        }

        /// <summary>
        /// Get the account from the given ID
        /// </summary>
        public override UpsAccountEntity GetAccount(long id) => UpsAccountFilters.GetAccount(id);

        /// <summary>Get account as a read only interface</summary>
        public override IUpsAccountEntity GetAccountInterface(long id) => UpsAccountFilters.GetAccountReadOnly(id);

        /// <summary>
        /// Get the default account for the profile if specified
        /// </summary>
        public override UpsAccountEntity GetDefaultAccount
        {
            get
            {
                long? accountId = GetDefaultProfile(ShipmentTypeCode.Ups).Ups.UpsAccountID;
                return GetProfileAccount(ShipmentTypeCode.Ups, accountId);
            }
        }

        /// <summary>
        /// Save the account
        /// </summary>
        public override void SaveAccount(UpsAccountEntity account)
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
        public override void DeleteAccount(UpsAccountEntity account)
        {
            UpsAccountFilters.DeleteAccount(account);
        }

        /// <summary>
        /// Save the account
        /// </summary>
        public override void SaveAccountObject<T>(T account)
        {
            SaveAccount(account as UpsAccountEntity);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DeleteAccountObject<T>(T account)
        {
            DeleteAccount(account as UpsAccountEntity);
        }

        /// <summary>Get account ID from a shipment</summary>
        protected override long? GetAccountIdFromShipment(IShipmentEntity shipment)
        {
            return shipment?.Ups?.UpsAccountID;
        }

        /// <summary>
        /// Reload the carrier accounts
        /// </summary>
        public override void ReloadAccounts()
        {
            UpsAccountFilters.RefreshAccounts();
        }
    }
}
