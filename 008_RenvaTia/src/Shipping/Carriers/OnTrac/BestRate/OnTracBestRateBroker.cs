using System;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Adapter.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.OnTrac.BestRate
{
    /// <summary>
    /// OnTrac broker for best rate
    /// </summary>
    public partial class OnTracBestRateBroker : BestRateShippingBrokerDecoratorBase<OnTracAccountEntity, Data.Model.EntityInterfaces.IOnTracAccountEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OnTracBestRateBroker() : 
            this(new ShipmentCarrierInfo(), new OnTracShipmentType(), DefaultBestRateStrategy.Create())
        {
        }

        /// <summary>
        /// Copy RenvaTia shipment to Creating Best Rate shipment entity
        /// </summary>
        protected override void CopyRatedValues(ShipmentEntity toEntity, ShipmentEntity fromEntity, OnTracAccountEntity toAccountentity)
        {
            base.CopyRatedValues(toEntity, fromEntity, toAccountentity);

            toEntity.OnTrac.DimsHeight = fromEntity.BestRate.DimsHeight;
            toEntity.OnTrac.DimsWidth = fromEntity.BestRate.DimsWidth;
            toEntity.OnTrac.DimsLength = fromEntity.BestRate.DimsLength;
            toEntity.OnTrac.DimsProfileID = fromEntity.BestRate.DimsProfileID;
            toEntity.OnTrac.DimsWeight = fromEntity.BestRate.DimsWeight;
            toEntity.OnTrac.DimsAddWeight = fromEntity.BestRate.DimsAddWeight;
            toEntity.OnTrac.InsuranceValue = fromEntity.BestRate.InsuranceValue;
            toEntity.OnTrac.Insurance = fromEntity.BestRate.Insurance;

            ShippingBroker.UpdateAdditionalSettings(toEntity);

            toEntity.OnTrac.OnTracAccountID = toAccountentity.OnTracAccountID;
        }

        /// <summary>
        /// Whether a custom rate is valid
        /// </summary>
        protected override bool IsCustomRateValid(object shipmentType)
        {
            return false;
        }

        /// <summary>
        /// Configure the shipment entity
        /// </summary>
        protected override void CreateCarrierShipment(ShipmentEntity shipment)
        {
            shipment.OnTrac = new OnTracShipmentEntity();
        }

        /// <summary>
        /// Sets the service of the shipment from the rate
        /// </summary>
        protected override void SetService(ShipmentEntity shipment, object rate)
        {
            shipment.OnTrac.Service = (int) rate;
        }
        
        /// <summary>
        /// Gets the insurance provider
        /// </summary>
        public override InsuranceProvider GetInsuranceProvider(Data.Model.EntityInterfaces.IShippingSettingsEntity settings)
        {
            return (InsuranceProvider) settings.OnTracInsuranceProvider;
        }
        
        /// <summary>
        /// Converts a ShippingException into a BrokerException
        /// </summary>
        protected override BrokerException CreateBrokerException(ShippingException ex)
        {
            string indentifyingText = (EnumDescriptions.GetDescription(ShipmentTypeCode.OnTrac) + "A").ToLower();

            return (ex.Message.ToLower().Contains(indentifyingText))
                ? new BrokerException(ex, BrokerExceptionSource.Carrier, ShippingBroker)
                : base.CreateBrokerException(ex);
        }

        /// <summary>
        /// Gets the account number of the account
        /// </summary>
        protected override string GetAccountNumber(OnTracAccountEntity account)
        {
            return account.AccountNumber.ToString();
        }
    }
}
