using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.UPS.BestRate;
using RenvaTia.Shipping.Carriers.UPS.UpsEnvironment;

namespace RenvaTia.Shipping.Carriers.UPS.BestRate
{
    /// <summary>
    /// UPS Best Rate account repository
    /// </summary>
    public class UpsBestRateAccountProvider : UpsApiEnvironment,
        CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity>,
        ICarrierAccountFinder<UpsAccountEntity, IUpsAccountEntity>,
        IAccountRepository<IUpsAccountEntity>,
        CarrierShipmentType
    {
        private readonly ICarrierTextResources bestRateCarrierConfiguration;
        private readonly Lazy<List<UpsAccountEntity>> upsAccounts;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsBestRateAccountProvider(ICarrierTextResources bestRateCarrierConfiguration)
        {
            this.bestRateCarrierConfiguration = bestRateCarrierConfiguration;
            upsAccounts = new Lazy<List<UpsAccountEntity>>(CreateRepository);
        }

        /// <summary>
        /// Get all the carrier accounts
        /// </summary>
        public IEnumerable<UpsAccountEntity> LookupAccounts => upsAccounts.Value;

        /// <summary>
        /// Get all the carrier accounts
        /// </summary>
        public IEnumerable<IUpsAccountEntity> AllAccounts => upsAccounts.Value;

        /// <summary>
        /// Called when a new account is saved
        /// </summary>
        public void AddAccount(UpsAccountEntity account)
        {
        }

        /// <summary>
        /// Called when an account is deleted
        /// </summary>
        public void RemoveAccount(UpsAccountEntity account)
        {
        }

        /// <summary>
        /// Create the list of accounts
        /// </summary>
        private List<UpsAccountEntity> CreateRepository()
        {
            List<UpsAccountEntity> accounts = new List<UpsAccountEntity>();
            try
            {
                UpsAccountEntity bestRateAccount = new UpsAccountEntity
                {
                    UserID = bestRateCarrierConfiguration.HelpText,
                    Password = bestRateCarrierConfiguration.ErrorTitle,
                    PostalCode = "",
                    CountryCode = "",
                    RateType = 2,
                    UpsAccountID = -1056,
                    AccountNumber=string.Empty
                };

                accounts.Add(bestRateAccount);
            }
            catch (MissingCounterRatesCredentialException)
            {
                // This is OK, we should just return no accounts
            }

            return accounts;

        }

        public void AttachAccount<T>(T account)
        {
            this.AddAccount(account as UpsAccountEntity);
        }

        public void DetachAccount<T>(T account)
        {
            this.RemoveAccount(account as UpsAccountEntity);
        }

        public void Save()
        {
            // no-op
        }

        public UpsAccountEntity LookupAccountById(long accountId)
        {
            return LookupAccounts.First();
        }

        public IUpsAccountEntity GetAccountById(long accountId)
        {
            return AllAccounts.First();
        }

        public UpsAccountEntity LookupAccountForShipment(IShipmentEntity shipment)
        {
            return LookupAccounts.First();
        }

        public IUpsAccountEntity GetAccountForShipment(IShipmentEntity shipment)
        {
            return AllAccounts.First();
        }

        /// <summary>
        /// Get the UPS account
        /// </summary>
        public UpsAccountEntity CurrentAccount => LookupAccounts.First();

        /// <summary>
        /// Get the UPS account
        /// </summary>
        ICarrierAccount CarrierShipmentType.DefaultAccount => CurrentAccount;

        /// <summary>
        /// Refresh all UPS accounts
        /// </summary>
        public void Reload()
        {
            // no-op because we don't cache
        }

        /// <summary>
        /// Get all the carrier accounts
        /// </summary>
        IEnumerable<ICarrierAccount> CarrierShipmentType.AllAccounts => AllAccounts.OfType<ICarrierAccount>();

        /// <summary>
        /// Get all the carrier accounts
        /// </summary>
        IEnumerable<ICarrierAccount> CarrierShipmentType.ActiveAccounts => LookupAccounts;

        /// <summary>
        /// Get UPS accounts
        /// </summary>
        ICarrierAccount CarrierShipmentType.GetAccountById(long accountId) => GetAccountById(accountId);

        /// <summary>
        /// Get UPS accounts
        /// </summary>
        ICarrierAccount CarrierShipmentType.GetAccountForShipment(IShipmentEntity shipment) => this.GetAccountForShipment(shipment);

        /// <summary>
        /// Get a UPS account for the given shipment
        /// </summary>
        public override IEntity2 ResolveEntity(ShipmentEntity shipment)
        {
            return LookupAccounts.First();
        }
    }
}
