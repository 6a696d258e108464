using System.Collections.Generic;
using System.Linq;
using Autofac;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;
using RenvaTia.Shipping.Carriers.UPS.LocalRating.RateFootnotes;
using RenvaTia.Shipping.Carriers.UPS.UpsEnvironment;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.UPS.BestRate
{
    /// <summary>
    /// BestRate broker that reflects all known shipping account for the configured UPS account.
    /// </summary>
    public partial class BestRateCalculatorBase : BestRateBase<UpsAccountEntity, IUpsAccountEntity, UpsPackageEntity>
    {
        private bool thirdPartyConsolidator;
        private bool referenceValue;
        private readonly IShipmentTypeApi shipmentTypeApi;

        /// <summary>
        /// Constructor
        /// </summary>
        public BestRateCalculatorBase(ShipmentType2 shipmentType) :
            this(shipmentType, new UpsAccountRepository(), new UpsApiEnvironment(), DefaultBestRateStrategy.Create())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BestRateCalculatorBase(ShipmentType2 shipmentType, CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository, IShipmentTypeApi shipmentTypeApi, IBestRateStrategy bestRateStrategy) :
            base(shipmentType, accountRepository, bestRateStrategy)
        {
            this.shipmentTypeApi = shipmentTypeApi;
        }

        /// <summary>
        /// Gets the settings repository
        /// </summary>
        protected IShipmentTypeApi SettingsRepository
        {
            get
            {
                return shipmentTypeApi;
            }
        }

        /// <summary>
        /// Get the rates for all accounts asynchronously and groups them by their rate grouping (service name, for now..)
        /// </summary>
        public override RateResult GetRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
        {
            RateResult rateGroup = base.GetRates(shipment, brokerExceptions);

            if (thirdPartyConsolidator)
            {
                brokerExceptions.Add(new BrokerException(new ShippingException(EnumDescriptions.GetDescription(UpsBestRateCode.ActiveBrokerWarning)), FootnoteSeverity.Information, GetShipmentAdapter()));
            }

            if (referenceValue)
            {
                if (!rateGroup.Rates.Any(x =>
                    IsTagSupported(x.OriginalTag)))
                {
                    brokerExceptions.Add(new BrokerException(new ShippingException(EnumDescriptions.GetDescription(UpsBestRateCode.ActiveBrokerWarning)), FootnoteSeverity.Warning, GetShipmentAdapter()));
                }
            }
            return rateGroup;
        }

        /// <summary>
        /// Constuctor used for settings up UPS data to get rates.
        /// </summary>
        public override void ApplyCapabilities(IBestRateBrokerCapabilities settings)
        {
            base.ApplyCapabilities(settings);
            thirdPartyConsolidator = settings.CanRate(GetShipmentAdapter());
            referenceValue = settings.SupportsInsurance();
        }

        /// <summary>
        /// Gets the insurance provider for the given shipment
        /// </summary>
        public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity entity)
        {
            return ((InsuranceProvider) entity.UpsInsuranceProvider);
        }

        /// <summary>
        /// Update the dynamic data of the given shipment with data for the given rate applied to it
        /// </summary>
        protected override void CopyShipmentFields(ShipmentEntity shipmentToPersist, ShipmentEntity shipper, UpsAccountEntity account)
        {
            base.CopyShipmentFields(shipmentToPersist, shipper, account);

            shipmentToPersist.Ups.Packages[0].DimsHeight = shipper.BestRate.DimsHeight;
            shipmentToPersist.Ups.Packages[0].DimsWidth = shipper.BestRate.DimsWidth;
            shipmentToPersist.Ups.Packages[0].DimsLength = shipper.BestRate.DimsLength;
            shipmentToPersist.Ups.Packages[0].DimsProfileID = shipper.BestRate.DimsProfileID;
            shipmentToPersist.Ups.Packages[0].Weight = shipper.ContentWeight;
            shipmentToPersist.Ups.Packages[0].DimsAddWeight = shipper.BestRate.DimsAddWeight;
            shipmentToPersist.Ups.Packages[0].DimsWeight = shipper.BestRate.DimsWeight;
            GetShipmentAdapter().UpdateDynamicShipmentData(shipmentToPersist);

            // Clear the packaging type since its dynamic by type of service chosen
            shipmentToPersist.Ups.Packages[0].PackagingType = 0;

            SetAccount(shipmentToPersist, account);

            // Everything relevant to insurance was placed on the shipment by the UI
            shipmentToPersist.Ups.Packages[0].Insurance = shipper.Insurance;
            shipmentToPersist.Ups.Packages[0].InsuranceValue = shipper.BestRate.InsuranceValue;
        }

        /// <summary>
        /// Sets the UPS account for the shipment
        /// </summary>
        /// <param name="shipmentToPersist">The shipment to persist</param>
        /// <param name="account">The account.</param>
        public virtual void SetAccount(ShipmentEntity shipmentToPersist, UpsAccountEntity account)
        {
            shipmentToPersist.Ups.UpsAccountID = account.UpsAccountID;
        }

        /// <summary>
        /// Gets the ups account id
        /// </summary>
        protected virtual long GetAccountId(UpsAccountEntity account)
        {
            return account.UpsAccountID;
        }

        /// <summary>
        /// Determines if the tag is a Ground Saver service type
        /// </summary>
        protected override bool IsTagSupported(object tag)
        {
            UpsServiceType serviceType = (UpsServiceType) tag;

            return serviceType == UpsServiceType.UpsGroundSaverBoundPrintedMatter ||
                   serviceType == UpsServiceType.UpsGroundSaverMedia;
        }

        /// <summary>
        /// Initializes the UPS part of the shipment
        /// </summary>
        protected override void PrepareShipment(ShipmentEntity shipmentToPersist)
        {
            shipmentToPersist.Ups = new UpsShipmentEntity();
        }

        /// <summary>
        /// Sets the service type of the shipment
        /// </summary>
        protected override void ApplyRateTag(ShipmentEntity shipmentToPersist, object tag)
        {
            shipmentToPersist.Ups.Service = (int) tag;
        }

        /// <summary>
        /// Gets the state of the upsShipment
        /// </summary>
        protected SD.LLBLGen.Pro.ORMSupportClasses.EntityState GetEntityState(ShipmentEntity shipment)
        {
            return shipment.Ups.Fields.State;
        }

        /// <summary>
        /// Gets the packages of the shipment
        /// </summary>
        protected IList<UpsPackageEntity> GetPackages(ShipmentEntity shipment)
        {
            return shipment.Ups.Packages;
        }

        /// <summary>
        /// Gets the primary key of the package
        /// </summary>
        protected long GetPackageId(UpsPackageEntity package)
        {
            return package.UpsPackageID;
        }

        /// <summary>
        /// Sets the primary key of the package
        /// </summary>
        protected void SetPackageId(UpsPackageEntity package, long value)
        {
            package.UpsPackageID = value;
        }

        /// <summary>
        /// Gets the account description.
        /// </summary>
        protected override string GetAccountDescription(UpsAccountEntity account)
        {
            return UpsAccountFilters.GetAccountDescription(account);
        }

        /// <summary>
        /// Gets the rates for the shipment
        /// </summary>
        private RateResult GetBestRatesByShipment(ShipmentEntity shipment)
        {
            RateResult rates = new RateResult(new List<RateItem>());
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                PrepareShipment(shipment);

                CarrierRatingBase webClient = scope.ResolveKeyed<CarrierRatingBase>(GetShipmentAdapter().ShipmentTypeCode);
                try
                {
                    rates = webClient.GetRates(shipment);
                }
                catch (UpsBestRateRatingException)
                {
                    rates.AddFootnoteFactory(new UpsRateFootnoteProvider(GetAccounts().LookupAccountForShipment(shipment)));
                }
            }

            rates.Carrier = shipment.ShipmentTypeCode;

            return rates;
        }

        /// <summary>
        /// Gets the rates for the shipment
        /// </summary>
        private RateResult GetBestRatesUsingCache(ShipmentEntity shipment, ShipmentType2 shipmentType)
        {
            return GetBestRatesByShipment(shipment);
        }
    }
}
