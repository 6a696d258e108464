using System.Collections.Generic;
using System.Reactive;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.FedEx.BestRate
{
    /// <summary>
    /// FedEx Best Rate Shipping Services
    /// </summary>
    public partial class FedExBestRateBroker : BestRateBase<FedExAccountEntity, IFedExAccountEntity, FedExPackageEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FedExBestRateBroker() :
            base(new FedExCarrier(), (CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity>) new FedExCarrier2(), DefaultBestRateStrategy.Create())
        {
        }

        /// <summary>
        /// Gets the insurance provider used for FedEx.
        /// </summary>
        public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity settings)
        {
            return (InsuranceProvider) settings.FedExInsuranceProvider;
        }

        /// <summary>
        /// Applies the best rate shipment's specific settings to the original shipment after a user has chosen a rate
        /// </summary>
        protected override void CopyShipmentFields(ShipmentEntity shipment, ShipmentEntity bestRateShipment, FedExAccountEntity cheapestAccount)
        {
            base.CopyShipmentFields(shipment, bestRateShipment, cheapestAccount);

            shipment.FedEx.Packages[0].DimsHeight = bestRateShipment.BestRate.DimsHeight;
            shipment.FedEx.Packages[0].DimsWidth = bestRateShipment.BestRate.DimsWidth;
            shipment.FedEx.Packages[0].DimsLength = bestRateShipment.BestRate.DimsLength;
            shipment.FedEx.Packages[0].DimsProfileID = bestRateShipment.BestRate.DimsProfileID;
            shipment.FedEx.Packages[0].Weight = bestRateShipment.ContentWeight;
            shipment.FedEx.Packages[0].DimsAddWeight = bestRateShipment.BestRate.DimsAddWeight;
            shipment.FedEx.Packages[0].DimsWeight = bestRateShipment.BestRate.DimsWeight;

            GetShipmentAdapter().UpdateDynamicShipmentData(shipment);
            shipment.FedEx.PackagingType = 6;

            SetAccountId(shipment, cheapestAccount);

            shipment.FedEx.Packages[0].InsuranceValue = bestRateShipment.BestRate.InsuranceValue;
            shipment.FedEx.Packages[0].Insurance = bestRateShipment.Insurance;
        }

        /// <summary>
        /// Sets the shipment shipment specific account.
        /// </summary>
        public virtual void SetAccountId(ShipmentEntity shipment, FedExAccountEntity account)
        {
            shipment.FedEx.FedExAccountID = account.FedExAccountID;
        }

        ///<summary>
        /// Determines whether the rate can be overridden; FedEx never allows it
        ///</summary>
        protected override bool IsTagSupported(object value)
        {
            return false;
        }

        /// <summary>
        /// Creates a new FedEx shipment for the given shipment
        /// </summary>
        protected override void PrepareShipment(ShipmentEntity shipment)
        {
            shipment.FedEx = new FedExShipmentEntity();
        }

        /// <summary>
        /// Sets the shipment service specific to this shipment type class, as determined by the rate tag
        /// </summary>
        protected override void ApplyRateTag(ShipmentEntity shipment, object tag)
        {
            shipment.FedEx.Service = ConvertToInt(tag);
        }

        /// <summary>
        /// Obtains the best rate service type description
        /// </summary>
        protected override string BuildRateDescription(RateItem container)
        {
            FedExServiceType serviceType = (FedExServiceType) ConvertToInt(container.OriginalTag);
            return "FedEx " + EnumDescriptions.GetDescription(serviceType);
        }

        /// <summary>
        /// Get the best rate unique identifiable information based on the shipment type and the tag property
        /// </summary>
        protected override int ConvertToInt(object tag)
        {
            FedExServiceType? service = FedExCarrier.ParseServiceType(tag);

            if (!service.HasValue)
            {
                return (int) FedExServiceType.FedExGround;
            }

            return (int) service;
        }

        /// <summary>
        /// Gets the state of the fields of the FedEx shipment.
        /// </summary>
        protected EntityState GetEntityState(ShipmentEntity shipment)
        {
            return shipment.FedEx.Fields.State;
        }

        /// <summary>
        /// Gets the packages of the FedEx shipment
        /// </summary>
        protected IList<FedExPackageEntity> GetPackages(ShipmentEntity shipment)
        {
            return shipment.FedEx.Packages;
        }

        /// <summary>
        /// Gets the id of the package
        /// </summary>
        protected long GetPackageId(FedExPackageEntity package)
        {
            return package.FedExPackageID;
        }

        /// <summary>
        /// Sets the id of the package
        /// </summary>
        protected void SetPackageId(FedExPackageEntity package, long packageId)
        {
            package.FedExPackageID = packageId;
        }

        /// <summary>
        /// Gets the account number of the account
        /// </summary>
        protected override string GetAccountDescription(FedExAccountEntity account)
        {
            return account.AccountNumber;
        }
    }
}
