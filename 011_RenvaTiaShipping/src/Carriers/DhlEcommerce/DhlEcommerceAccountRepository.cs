using System.Collections.Generic;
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
        ShipmentProcessorBase,
        CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>,
        CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>,
        IAccountRepository<IDhlEcommerceAccountEntity>
    {
        /// <summary>
        /// Get all the Active Accounts
        /// </summary>
        public override IEnumerable<DhlEcommerceAccountEntity> GetAllAccounts => DhlCarrierBase.GetAccounts();

        /// <summary>
        /// Get the default account
        /// </summary>
        public override DhlEcommerceAccountEntity DefaultAccount => null;

        /// <summary>
        /// Gets all the accounts of DhlEcommerce
        /// </summary>
        public override IEnumerable<IDhlEcommerceAccountEntity> GetAccountInterfaces => DhlCarrierBase.GetAccountsReadOnly();

        /// <summary>
        /// Refresh the accounts
        /// </summary>
        public override void RefreshAccounts()
        {
            DhlCarrierBase.RefreshAccounts();
        }

        /// <summary>
        /// Reset the accounts
        /// </summary>
        public override void ResetAccounts()
        {
            DhlCarrierBase.ResetAccounts();
        }

        /// <summary>
        /// Get the account
        /// </summary>
        public override DhlEcommerceAccountEntity GetAccountById(long accountId) => DhlCarrierBase.GetAccount(accountId);

        /// <summary>
        /// Get the read only account
        /// </summary>
        public override IDhlEcommerceAccountEntity GetAccountInterfaceById(long accountId) =>
            DhlCarrierBase.GetAccountReadOnly(accountId);

        /// <summary>
        /// Save the account
        /// </summary>
        public override void SaveAccountEntity(DhlEcommerceAccountEntity account)
        {
            DhlCarrierBase.SaveAccount(account);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DeleteAccountEntity(DhlEcommerceAccountEntity account)
        {
            DhlCarrierBase.DeleteAccount(account);
        }

        /// <summary>
        /// Save the account
        /// </summary>
        public override void SaveAccount<T>(T account)
        {
            SaveAccountEntity(account as DhlEcommerceAccountEntity);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void DeleteAccount<T>(T account)
        {
            DeleteAccountEntity(account as DhlEcommerceAccountEntity);
        }

        /// <summary>
        /// Gets the id of the account used by the shipment
        /// </summary>
        protected override long? GetAccountId(IShipmentEntity shipment) =>
            shipment.DhlEcommerce.DhlEcommerceAccountID;
    }

    /// <summary>
    /// Best rate broker for DHL eCommerce
    /// </summary>
    public class DhlEcommerceBestRateBroker : BestRateAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceBestRateBroker(CarrierShipmentType brokerFactory, CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity> carrierAccountRepository, IInsuranceAccountRepository insuranceAccountRepository)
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
        protected override void InitializeCarrierShipment(ShipmentEntity shipment)
        {
            shipment.DhlEcommerce = new DhlEcommerceShipmentEntity();
        }

        /// <summary>
        /// Applies the post account specific shipment settings.
        /// </summary>
        protected override void CopyBestRateToShipment(ShipmentEntity shipment, ShipmentEntity bestRateShipment, DhlEcommerceAccountEntity account)
        {
            base.CopyBestRateToShipment(shipment, bestRateShipment, account);

            shipment.DhlEcommerce.DimsHeight = bestRateShipment.BestRate.DimsHeight;
            shipment.DhlEcommerce.DimsLength = bestRateShipment.BestRate.DimsLength;
            shipment.DhlEcommerce.DimsWidth = bestRateShipment.BestRate.DimsWidth;
            shipment.DhlEcommerce.DimsProfileID = bestRateShipment.BestRate.DimsProfileID;
            shipment.DhlEcommerce.DimsWeight = bestRateShipment.BestRate.DimsWeight;
            shipment.DhlEcommerce.DimsAddWeight = bestRateShipment.BestRate.DimsAddWeight;
            shipment.DhlEcommerce.PackagingType = 3;
            shipment.DhlEcommerce.InsuranceValue = bestRateShipment.BestRate.InsuranceValue;
            shipment.Insurance = bestRateShipment.BestRate.Insurance;

            DefaultProfileFactory().ApplyDefaultProfile(shipment);
            shipment.DhlEcommerce.DhlEcommerceAccountID = account.DhlEcommerceAccountID;
        }

        /// <summary>
        /// Determines if the account is supported
        /// </summary>
        protected override bool IsAccountSupported(object service) => false;

        /// <summary>
        /// Sets the service type on the shipment
        /// </summary>
        protected override void SetServiceType(ShipmentEntity shipment, object service)
        {
            shipment.DhlEcommerce.Service = ParseServiceType(service);
        }

        /// <summary>
        /// Converts the service to its numeric value
        /// </summary>
        protected override int ParseServiceType(object service) =>
            (int)((string)service).ToEnum<DhlEcommerceServiceType>();

        /// <summary>
        /// Gets the description from an account
        /// </summary>
        protected override string GetAccountDescription(DhlEcommerceAccountEntity account) => account.AccountDescription;
    }
}
