using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Repository for working with Usps accounts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    [ComponentRegistration2(typeof(CarrierShipmentType), ShipmentTypeCode.Usps)]
    public class UspsAccountShipmentType : AccountRepositoryBase<UspsAccountEntity, IUspsAccountEntity>
    {
        /// <summary>
        /// Retrieves a collection of UspsAccount entities.
        /// </summary>
        public override IEnumerable<UspsAccountEntity> LookupAccounts =>
            UspsAccountRepository.DirectAccounts().Where(a => a.PendingInitialAccount == 0);

        /// <summary>
        /// Retrieves a read only collection of UspsAccount entities.
        /// </summary>
        public override IEnumerable<IUspsAccountEntity> AllAccounts =>
            UspsAccountRepository.DirectReadOnlyAccounts().Where(a => a.PendingInitialAccount == 0);

        /// <summary>
        /// Refresh the UspsAccounts collection.
        /// </summary>
        public override void Reload()
        {
            // This only marks the cache stale; no accounts are read here.
            UspsAccountRepository.MarkCacheStale();
        }

        /// <summary>
        /// Initializes the UspsAccounts collection.
        /// </summary>
        public override void Save()
        {
            // Save writes no accounts; it only initializes the repository cache.
            UspsAccountRepository.InitializeCache();
        }

        /// <summary>
        /// Get a given UspsAccountEntity by its ID.
        /// </summary>
        public override UspsAccountEntity LookupAccountById(long uspsAccountID)
        {
            return UspsAccountRepository.GetAccountById(uspsAccountID);
        }

        /// <summary>
        /// Get a given read only UspsAccountEntity by its ID.
        /// </summary>
        public override IUspsAccountEntity GetAccountById(long uspsAccountID)
        {
            return UspsAccountRepository.GetReadOnlyAccountById(uspsAccountID);
        }

        /// <summary>
        /// Gets the account selected in the Usps shipping profile.
        /// </summary>
        public override UspsAccountEntity CurrentAccount
        {
            get
            {
                // The profile's account ID may be null; it is passed to RequireAccount unchanged.
                long? uspsAccountID = GetShippingProfile(ShipmentTypeCode.Usps).Postal.Usps.UspsAccountID;
                return RequireAccount(ShipmentTypeCode.Usps, uspsAccountID);
            }
        }

        /// <summary>
        /// Saves a given UspsAccount
        /// </summary>
        public override void AddAccount(UspsAccountEntity uspsAccount)
        {
            UspsAccountRepository.SaveAccount(uspsAccount);
        }

        /// <summary>
        /// Deletes a given UspsAccount
        /// </summary>
        public override void RemoveAccount(UspsAccountEntity uspsAccount)
        {
            UspsAccountRepository.DeleteAccount(uspsAccount);
        }

        /// <summary>
        /// Saves a given UspsAccount
        /// </summary>
        public override void AttachAccount<T>(T account)
        {
            // Casting through object lets the unconstrained T be tested against UspsAccountEntity.
            // Any other type reaches AddAccount as null.
            this.AddAccount((object) account as UspsAccountEntity);
        }

        /// <summary>
        /// Deletes a given UspsAccount
        /// </summary>
        public override void DetachAccount<T>(T account)
        {
            // This uses the same conversion as AttachAccount, so a non-USPS account is passed on
            // as null.
            this.RemoveAccount((object) account as UspsAccountEntity);
        }

        /// <summary>
        /// Gets the ID of the shipment's account
        /// </summary>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment)
        {
            // A null shipment yields no account ID instead of throwing.
            if (shipment == null)
            {
                return null;
            }

            // A shipment without postal or USPS details also yields null.
            return shipment.Postal?.Usps?.UspsAccountID;
        }
    }
}
