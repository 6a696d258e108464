using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Repository for a "null" account
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.PostalWebTools)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.AmazonSFP)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.BestRate)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.None)]
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.Other)]
    public class NullCarrierAccountProvider : CarrierAccountRepository<NullCarrierAccount, ICarrierAccount>,
        ICarrierAccountFinder<NullCarrierAccount, ICarrierAccount>, IAccountRepository<ICarrierAccount>, CarrierShipmentType
    {
        /// <summary>
        /// Gets all accounts
        /// </summary>
        public IEnumerable<NullCarrierAccount> LookupAccounts =>
            new List<NullCarrierAccount> { new NullCarrierAccount() };

        /// <summary>
        /// Get a carrier account
        /// </summary>
        public IEnumerable<ICarrierAccount> AllAccounts =>
            new List<NullCarrierAccount> { new NullCarrierAccount() };

        /// <summary>
        /// Attach the specified account
        /// </summary>
        public void AttachAccount<TEntity>(TEntity account)
        {
            AddAccount(account as NullCarrierAccount);
        }

        /// <summary>
        /// Detach the specified account
        /// </summary>
        public void DetachAccount<TEntity>(TEntity account)
        {
            RemoveAccount(account as NullCarrierAccount);
        }

        /// <summary>
        /// Reload accounts
        /// </summary>
        public void Reload()
        {
        }

        /// <summary>
        /// Get a carrier account
        /// </summary>
        public NullCarrierAccount LookupAccountById(long accountID) => new NullCarrierAccount();

        /// <summary>
        /// Gets an account that can be used for the shipment
        /// </summary>
        public NullCarrierAccount LookupAccountForShipment(IShipmentEntity shipment) => new NullCarrierAccount();

        /// <summary>
        /// Gets an account that can be used for the shipment
        /// </summary>
        public ICarrierAccount GetAccountForShipment(IShipmentEntity shipment) => new NullCarrierAccount();

        /// <summary>
        /// Get a carrier account
        /// </summary>
        public ICarrierAccount GetAccountById(long id) => new NullCarrierAccount();

        /// <summary>
        /// The current account
        /// </summary>
        public NullCarrierAccount CurrentAccount => new NullCarrierAccount();

        /// <summary>
        /// The default account
        /// </summary>
        ICarrierAccount CarrierShipmentType.DefaultAccount => CurrentAccount;

        /// <summary>
        /// Add the specified account
        /// </summary>
        public void AddAccount(NullCarrierAccount account)
        {
        }

        /// <summary>
        /// Remove the specified account
        /// </summary>
        public void RemoveAccount(NullCarrierAccount account)
        {
        }

        /// <summary>
        /// Get a carrier account
        /// </summary>
        ICarrierAccount CarrierShipmentType.GetAccountById(long id) => GetAccountById(id);

        /// <summary>
        /// Save accounts
        /// </summary>
        public void Save()
        {
        }

        /// <summary>
        /// Gets all accounts
        /// </summary>
        IEnumerable<ICarrierAccount> CarrierShipmentType.AllAccounts => AllAccounts.OfType<ICarrierAccount>();

        /// <summary>
        /// Gets the accounts of the repository
        /// </summary>
        IEnumerable<ICarrierAccount> CarrierShipmentType.ActiveAccounts => LookupAccounts;
    }
}
