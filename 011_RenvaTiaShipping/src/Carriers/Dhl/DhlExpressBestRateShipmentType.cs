using System.Collections.Generic;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Insurance;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// DhlExpress best rate shipment type
    /// </summary>
    public class DhlExpressBestRateShipmentType : BestRateShipmentType<DhlExpressAccountEntity, IDhlExpressAccountEntity, DhlExpressPackageEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressBestRateShipmentType(CarrierShipmentType shipmentType, CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository, IBestRateExcludedServiceTypeRepository excludedServiceTypeRepository) :
            base(shipmentType, accountRepository, "", excludedServiceTypeRepository)
        {
        }

        /// <summary>
        /// The InsuranceProvider bestrate type should be used for
        /// </summary>
        public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity settings) => InsuranceProvider.RenvaTia;

        /// <summary>
        /// Get the entity state of the given shipment entity
        /// </summary>
        protected override EntityState GetEntityState(ShipmentEntity shipment) => shipment.DhlExpress.Fields.State;

        /// <summary>
        /// Create the DhlExpress entity for a new shipment
        /// </summary>
        protected override void CreateDhlExpressShipment(ShipmentEntity shipment) => shipment.DhlExpress = new DhlExpressShipmentEntity();

        /// <summary>
        /// Whether multiple packages are supported for the given value
        /// </summary>
        protected override bool SupportsMultiplePackages(object value) => false;

        /// <summary>
        /// Gets the identifier for the package
        /// </summary>
        protected override long GetPackageId(DhlExpressPackageEntity dhlPackage) => dhlPackage.DhlExpressPackageID;

        /// <summary>
        ///  Get a collection of packages on the shipment
        /// </summary>
        protected override IList<DhlExpressPackageEntity> GetPackages(ShipmentEntity shipment) => shipment.DhlExpress.Packages;

        /// <summary>
        /// Set the ID for package entity provided.
        /// </summary>
        protected override void SetPackageId(DhlExpressPackageEntity package, long value) => package.DhlExpressPackageID = value;

        /// <summary>
        /// Convert the given key value into an integer
        /// </summary>
        protected override int ParseServiceType(object value) => (int) EnumHelper.ParseEnum<DhlExpressServiceType>((string) value);

        /// <summary>
        /// Sets the service type to use after the best rate is selected
        /// </summary>
        protected override void SetServiceType(ShipmentEntity shipment, object value) => shipment.DhlExpress.Service = ParseServiceType(value);

        /// <summary>
        /// Adapts the shipment with details necessary to complete an account rate
        /// </summary>
        protected override void CopyShipmentValues(ShipmentEntity shipment, ShipmentEntity bestRateShipment, DhlExpressAccountEntity nextAccount)
        {
            base.CopyShipmentValues(shipment, bestRateShipment, nextAccount);

            shipment.DhlExpress.Packages[0].DimsHeight = bestRateShipment.BestRate.DimsHeight;
            shipment.DhlExpress.Packages[0].DimsWidth = bestRateShipment.BestRate.DimsWidth;
            shipment.DhlExpress.Packages[0].DimsLength = bestRateShipment.BestRate.DimsLength;
            shipment.DhlExpress.Packages[0].DimsProfileID = bestRateShipment.BestRate.DimsProfileID;
            shipment.DhlExpress.Packages[0].Weight = bestRateShipment.ContentWeight;
            shipment.DhlExpress.Packages[0].DimsAddWeight = bestRateShipment.BestRate.DimsAddWeight;
            shipment.DhlExpress.Packages[0].DimsWeight = bestRateShipment.BestRate.DimsWeight;
            shipment.DhlExpress.Packages[0].Insurance = bestRateShipment.Insurance;
            shipment.DhlExpress.Packages[0].InsuranceValue = bestRateShipment.BestRate.InsuranceValue;

            GetShipmentType().UpdateDynamicShipmentData(shipment);

            shipment.DhlExpress.DhlExpressAccountID = nextAccount.DhlExpressAccountID;

            shipment.CustomsItems.Clear();
            foreach (var item in bestRateShipment.CustomsItems)
            {
                shipment.CustomsItems.Add(EntityExtensions.CloneEntity(item));
            }
        }

        /// <summary>
        /// Get the description to display for the given account entity
        /// </summary>
        protected override string GetAccountDescription(DhlExpressAccountEntity account) => account.AccountDescription;
    }
}
