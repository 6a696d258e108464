using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.BestRate;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce
{
    /// <summary>
    /// Repository for DHL eCommerce Accounts
    /// </summary>
    [ComponentRegistrationAttribute(RegistrationScope.SingleInstance), ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.DhlEcommerce)]
    public class DhlEcommerceAccountRepository : AccountRepositoryBase<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>,
        CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>,
        IAccountRepository<IDhlEcommerceAccountEntity>
    {
        static readonly CachedEntityList<DhlEcommerceAccountEntity> accounts = new CachedEntityList<DhlEcommerceAccountEntity>(order: all => all.OrderBy(a => a.Description));

        /// <summary>
        /// Get all the Active Accounts
        /// </summary>
        public override IEnumerable<DhlEcommerceAccountEntity> LookupAccounts => accounts.GetAll();

        /// <summary>
        /// Get the default account
        /// </summary>
        public override DhlEcommerceAccountEntity CurrentAccount => null;

        /// <summary>
        /// Gets all the accounts of DhlEcommerce
        /// </summary>
        public override IEnumerable<IDhlEcommerceAccountEntity> AllAccounts => accounts.GetAll().Select(a => a.AsReadOnly()).ToList();

        /// <summary>
        /// Refresh the accounts
        /// </summary>
        public override void Reload()
        {
            accounts.Invalidate();
        }

        /// <summary>
        /// Reset the accounts
        /// </summary>
        public override void Save()
        {
            accounts.Invalidate();
        }

        /// <summary>
        /// Get the account
        /// </summary>
        public override DhlEcommerceAccountEntity LookupAccountById(long accountId) => accounts.GetAll().FirstOrDefault(a => a.AccountId == accountId);

        /// <summary>
        /// Get the read only account
        /// </summary>
        public override IDhlEcommerceAccountEntity GetAccountById(long accountId) =>
            LookupAccountById(accountId)?.AsReadOnly();

        /// <summary>
        /// Save the account
        /// </summary>
        public override void AddAccount(DhlEcommerceAccountEntity account) => accounts.Save(account);

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void RemoveAccount(DhlEcommerceAccountEntity account) => accounts.Delete(account);

        /// <summary>
        /// Save the account
        /// </summary>
        public override void AttachAccount<T>(T account)
        {
            AddAccount(account as DhlEcommerceAccountEntity);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DetachAccount<T>(T account)
        {
            RemoveAccount(account as DhlEcommerceAccountEntity);
        }

        /// <summary>
        /// Gets the id of the account used by the shipment
        /// </summary>
        protected override long? GetAccountIdForShipment(IShipmentEntity shipment) =>
            shipment.DhlEcommerce.DhlEcommerceAccountId;
    }

    /// <summary>
    /// Best rate broker for DHL eCommerce
    /// </summary>
    public class DhlEcommerceBestRateBroker : BestRateProviderBase2<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceBestRateBroker(ShipmentType2 brokerFactory, CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity> carrierAccountRepository, IBestRateStrategy insuranceAccountRepository)
            : base(brokerFactory, carrierAccountRepository, "", insuranceAccountRepository)
        {
        }

        /// <summary>
        /// Gets the insuring provider
        /// </summary>
        public override RenvaTia.Shipping.Insurance.InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity shippingSettings) =>
            (RenvaTia.Shipping.Insurance.InsuranceProvider) shippingSettings.DhlEcommerceInsuranceProvider;

        /// <summary>
        /// Creates the carrier specific part of the shipment
        /// </summary>
        protected override void PrepareShipment(ShipmentEntity shipment)
        {
            shipment.DhlEcommerce = new DhlEcommerceShipmentEntity();
        }

        /// <summary>
        /// Applies the post account specific shipment settings.
        /// </summary>
        protected override void CopyShipmentFields(ShipmentEntity shipment, ShipmentEntity bestRateShipment, DhlEcommerceAccountEntity account)
        {
            base.CopyShipmentFields(shipment, bestRateShipment, account);

            shipment.DhlEcommerce.DimsHeight = bestRateShipment.BestRate.DimsHeight;
            shipment.DhlEcommerce.DimsLength = bestRateShipment.BestRate.DimsLength;
            shipment.DhlEcommerce.DimsWidth = bestRateShipment.BestRate.DimsWidth;
            shipment.DhlEcommerce.DimsProfileId = bestRateShipment.BestRate.DimsProfileID;
            shipment.DhlEcommerce.DimsWeight = bestRateShipment.BestRate.DimsWeight;
            shipment.DhlEcommerce.DimsAddWeight = bestRateShipment.BestRate.DimsAddWeight;
            shipment.DhlEcommerce.PackagingType = 3;
            shipment.DhlEcommerce.InsuranceValue = bestRateShipment.BestRate.InsuranceValue;
            shipment.Insurance = bestRateShipment.BestRate.Insurance;

            GetShipmentAdapter().UpdateDynamicShipmentData(shipment);
            account.ApplyTo(shipment);
        }

        /// <summary>
        /// Determines if the account is supported
        /// </summary>
        protected override bool IsTagSupported(object service) => false;

        /// <summary>
        /// Sets the service type on the shipment
        /// </summary>
        protected override void ApplyRateTag(ShipmentEntity shipment, object service)
        {
            shipment.DhlEcommerce.Service = ConvertToInt(service);
        }

        /// <summary>
        /// Converts the service to its numeric value
        /// </summary>
        protected override int ConvertToInt(object service) =>
            (int)((string)service).ToEnum<DhlEcommerceServiceType>();

        /// <summary>
        /// Gets the description from an account
        /// </summary>
        protected override string GetAccountDescription(DhlEcommerceAccountEntity account) => account.AccountDescription;
    }
}
