using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Account repository for Endicia Express1
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.Express1Endicia)]
    public class Express1EndiciaAccountShipmentType : AccountRepositoryBase<EndiciaAccountEntity, IEndiciaAccountEntity>
    {
        /// <summary>
        /// Account repository
        /// </summary>
        public override IEnumerable<EndiciaAccountEntity> GetAccounts() => Express1EndiciaAccountRepository.GetAccounts();

        /// <summary>
        /// Account repository
        /// </summary>
        public override IEnumerable<IEndiciaAccountEntity> GetAccountInterfaces() => Express1EndiciaAccountRepository.GetReadOnlyAccounts();

        /// <summary>
        /// Reload the configuration of the accounts from the database.
        /// </summary>
        public override void ReloadAccounts()
        {
            Express1EndiciaAccountRepository.ReloadAccounts();
        }

        /// <summary>
        /// Update the accounts
        /// </summary>
        public override void UpdateAccounts()
        {
            Express1EndiciaAccountRepository.UpdateAccounts();
        }

        /// <summary>
        /// Gets an account based on it's unique identifier
        /// </summary>
        public override EndiciaAccountEntity GetResellerAccount(long endiciaAccountID)
        {
            EndiciaAccountEntity endiciaAccount = Express1EndiciaAccountRepository.GetAccount(endiciaAccountID);
            return endiciaAccount?.EndiciaReseller != 1 ? null : endiciaAccount;
        }

        /// <summary>
        /// Gets an account based on it's unique identifier
        /// </summary>
        public override IEndiciaAccountEntity GetResellerAccountInterface(long endiciaAccountID)
        {
            IEndiciaAccountEntity endiciaAccount = Express1EndiciaAccountRepository.GetReadOnlyAccount(endiciaAccountID);
            return endiciaAccount?.EndiciaReseller != 1 ? null : endiciaAccount;
        }

        /// <summary>
        /// Gets a default account for the account type
        /// </summary>
        public override EndiciaAccountEntity GetDefaultAccount()
        {
            long? accountId = GetDefaultProvider(ShipmentTypeCode.Express1Endicia).Postal.Endicia.EndiciaAccountID;
            return GetProfileAccount(ShipmentTypeCode.Express1Endicia, accountId);
        }

        /// <summary>
        /// Save the account
        /// </summary>
        public override void SaveAccount(EndiciaAccountEntity account) => Express1EndiciaAccountRepository.SaveAccount(account);

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DeleteAccount(EndiciaAccountEntity account) => Express1EndiciaAccountRepository.DeleteAccount(account);

        /// <summary>
        /// Save the account
        /// </summary>
        public override void ApplyAccount<T>(T account) => SaveAccount(account as EndiciaAccountEntity);

        /// <summary>
        /// Save the account
        /// </summary>
        public override void ApplyAccountChange<T>(T account) => SaveAccount(account as EndiciaAccountEntity);

        /// <summary>
        /// Gets the account id the shipment is using
        /// </summary>
        protected override long? GetAccountIdFromShipment(IShipmentEntity shipment) => shipment?.Postal?.Endicia?.EndiciaAccountID;
    }
}
