using System.Collections.Generic;
using System.Linq;
using Autofac;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Provides a base for a carrier account repository
    /// </summary>
    public abstract class AccountRepositoryBase<T0, T1> : CarrierAccountRepository<T0, T1>, ICarrierAccountFinder<T0, T1>, IAccountRepository<T1>, CarrierShipmentType
        where T0 : T1
        where T1 : ICarrierAccount
    {
        /// <summary>
        /// Reload accounts
        /// </summary>
        public abstract void Reload();

        /// <summary>
        /// Save accounts
        /// </summary>
        public abstract void Save();

        /// <summary>
        /// Accounts for the repository
        /// </summary>
        public abstract IEnumerable<T0> LookupAccounts { get; }

        /// <summary>
        /// Gets the carrier account for the given ID
        /// </summary>
        public abstract T0 LookupAccountById(long accountID);

        /// <summary>
        /// The current account of the repository
        /// </summary>
        public abstract T0 CurrentAccount { get; }

        /// <summary>
        /// Gets all accounts
        /// </summary>
        public abstract IEnumerable<T1> AllAccounts { get; }

        /// <summary>
        /// Add the specified account
        /// </summary>
        public abstract void AddAccount(T0 account);

        /// <summary>
        /// Remove the specified account
        /// </summary>
        public abstract void RemoveAccount(T0 account);

        /// <summary>
        /// Attach the specified account
        /// </summary>
        public abstract void AttachAccount<TEntity>(TEntity account);

        /// <summary>
        /// Detach the specified account
        /// </summary>
        public abstract void DetachAccount<TEntity>(TEntity account);

        /// <summary>
        /// Get the account id for the given shipment
        /// </summary>
        protected abstract long? GetAccountIdForShipment(IShipmentEntity shipment);

        /// <summary>
        /// Get a carrier account
        /// </summary>
        public abstract T1 GetAccountById(long accountID);

        /// <summary>
        /// Get a loaded account for the given shipment
        /// </summary>
        public T0 LookupAccountForShipment(IShipmentEntity shipment) =>
            LookupAccountById(GetAccountIdForShipment(shipment) ?? -1);

        /// <summary>
        /// Get a carrier account for the given shipment
        /// </summary>
        public T1 GetAccountForShipment(IShipmentEntity shipment) =>
            GetAccountById(GetAccountIdForShipment(shipment) ?? -1);

        /// <summary>
        /// The default account
        /// </summary>
        ICarrierAccount CarrierShipmentType.DefaultAccount => CurrentAccount;

        /// <summary>
        /// Get the account that has the given ID
        /// </summary>
        protected T0 RequireAccount(ShipmentTypeCode shipmentTypeCode, long? accountID)
        {
            T0 account = default(T0);

            if (accountID != null)
            {
                account = LookupAccountById(accountID.Value);

                if (Equals(account, default(T0)))
                {
                    throw new ShippingException($"The {EnumDescriptions.GetDescription(shipmentTypeCode)} account the order is configured to use no longer exists.\n\n" +
                        $"Go to Settings > {EnumDescriptions.GetDescription(shipmentTypeCode)} to see a list of your active shipping accounts.");
                }
            }

            return account;
        }

        /// <summary>
        /// Gets the default shipping profile for the given type
        /// </summary>
        protected IShippingProfileEntity GetShippingProfile(ShipmentTypeCode shipmentTypeCode)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                ShipmentType2 shipmentType = lifetimeScope.ResolveKeyed<ShipmentType2>(shipmentTypeCode);
                return lifetimeScope.Resolve<ShippingProfileManager>().FindProfileInterface(shipmentType);
            }
        }

        /// <summary>
        /// Get a carrier account
        /// </summary>
        ICarrierAccount CarrierShipmentType.GetAccountById(long accountID) => GetAccountById(accountID);

        /// <summary>
        /// Get a carrier account for the given shipment
        /// </summary>
        ICarrierAccount CarrierShipmentType.GetAccountForShipment(IShipmentEntity shipment) =>
            GetAccountForShipment(shipment);

        /// <summary>
        /// Gets all accounts
        /// </summary>
        IEnumerable<ICarrierAccount> CarrierShipmentType.AllAccounts => AllAccounts.OfType<ICarrierAccount>();

        /// <summary>
        /// Gets the accounts of the repository
        /// </summary>
        IEnumerable<ICarrierAccount> CarrierShipmentType.ActiveAccounts => LookupAccounts.OfType<ICarrierAccount>();
    }
}
