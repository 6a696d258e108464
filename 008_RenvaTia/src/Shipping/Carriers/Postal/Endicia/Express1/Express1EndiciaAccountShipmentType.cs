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
        public override IEnumerable<EndiciaAccountEntity> LookupAccounts => EndiciaAccountLoader.ResellerAccounts;

        /// <summary>
        /// Account repository
        /// </summary>
        public override IEnumerable<IEndiciaAccountEntity> AllAccounts => EndiciaAccountLoader.ResellerReadOnlyAccounts;

        /// <summary>
        /// Reload the configuration of the accounts from the database.
        /// </summary>
        public override void Reload()
        {
            EndiciaAccountLoader.Invalidate();
        }

        /// <summary>
        /// Update the accounts
        /// </summary>
        public override void Save()
        {
            EndiciaAccountLoader.Initialize();
        }

        /// <summary>
        /// Gets an account based on it's unique identifier
        /// </summary>
        public override EndiciaAccountEntity LookupAccountById(long endiciaAccountID)
        {
            EndiciaAccountEntity endiciaAccount = EndiciaAccountLoader.FindAccount(endiciaAccountID);
            return endiciaAccount?.EndiciaReseller != 1 ? null : endiciaAccount;
        }

        /// <summary>
        /// Gets an account based on it's unique identifier
        /// </summary>
        public override IEndiciaAccountEntity GetAccountById(long endiciaAccountID)
        {
            IEndiciaAccountEntity endiciaAccount = EndiciaAccountLoader.FindReadOnlyAccount(endiciaAccountID);
            return endiciaAccount?.EndiciaReseller != 1 ? null : endiciaAccount;
        }

        /// <summary>
        /// Gets a default account for the account type
        /// </summary>
        public override EndiciaAccountEntity CurrentAccount
        {
            get
            {
                long? accountId = GetShippingProfile(ShipmentTypeCode.Express1Endicia).Postal.Endicia.EndiciaAccountID;
                return RequireAccount(ShipmentTypeCode.Express1Endicia, accountId);
            }
        }

        /// <summary>
        /// Save the account
        /// </summary>
        public override void AddAccount(EndiciaAccountEntity account) => EndiciaAccountLoader.SaveAccount(account);

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void RemoveAccount(EndiciaAccountEntity account) => EndiciaAccountLoader.DeleteAccount(account);

        /// <summary>
        /// Save the account
        /// </summary>
        public override void AttachAccount<T>(T account) => AddAccount(account as EndiciaAccountEntity);

        /// <summary>
        /// Save the account
        /// </summary>
        public override void DetachAccount<T>(T account) => AddAccount(account as EndiciaAccountEntity);

        /// <summary>
        /// Gets the account id the shipment is using
        /// </summary>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment) => shipment?.Postal?.Endicia?.EndiciaAccountID;
    }
}
