using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.OnTrac.BestRate
{
    /// <summary>
    /// Get the rates for the best rate dialog pulling OnTrac accounts
    /// </summary>
    public class OnTracBestRateBroker : BestRateBroker<OnTracAccountEntity, IOnTracAccountEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OnTracBestRateBroker() :
            this(new OnTracShippingManager(), new OnTracAccountRepository(), BestRateSettings.Create())
        {

        }

        /// <summary>
        /// Set the OnTrac account to be selected based on the original shipment
        /// </summary>
        protected override void ApplyBestRateToShipment(ShipmentEntity originalShipment, ShipmentEntity bestRateShipment, OnTracAccountEntity originalAccount)
        {
            base.ApplyBestRateToShipment(originalShipment, bestRateShipment, originalAccount);

            originalShipment.OnTrac.DimsHeight = bestRateShipment.BestRate.DimsHeight;
            originalShipment.OnTrac.DimsWidth = bestRateShipment.BestRate.DimsWidth;
            originalShipment.OnTrac.DimsLength = bestRateShipment.BestRate.DimsLength;
            originalShipment.OnTrac.DimsProfileID = bestRateShipment.BestRate.DimsProfileID;
            originalShipment.OnTrac.DimsWeight = bestRateShipment.BestRate.DimsWeight;
            originalShipment.OnTrac.DimsAddWeight = bestRateShipment.BestRate.DimsAddWeight;
            originalShipment.OnTrac.InsuranceValue = bestRateShipment.BestRate.InsuranceValue;
            originalShipment.OnTrac.Insurance = bestRateShipment.BestRate.Insurance;
            GetShipmentType().EnsureShipmentLoaded(originalShipment);
            originalShipment.OnTrac.OnTracAccountID = originalAccount.OnTracAccountID;
        }

        /// <summary>
        /// Determine if this pass is able to process this rate result
        /// </summary>
        protected override bool ShouldUseBrokerRate(object rateResult) => false;

        /// <summary>
        /// Set the Shipment Type for creating and rating OnTrac shipments
        /// </summary>
        protected override void CreateCarrierShipmentData(ShipmentEntity shipment) => shipment.OnTrac = new OnTracShipmentEntity();

        /// <summary>
        /// Set the service for the match rate result
        /// </summary>
        protected override void SetServiceType(ShipmentEntity shipment, object service) => shipment.OnTrac.Service = (int)service;

        /// <summary>
        /// Get the insurance provider type to use for the shipSense/broker rates
        /// </summary>
        public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity settings)
        {
            return (InsuranceProvider) settings.OnTracInsuranceProvider;
        }

        /// <summary>
        /// Translate the shipping exception to a BrokerException
        /// </summary>
        protected override BrokerException CreateBrokerException(ShippingException ex)
        {
            return ex.Message.ToLower().Contains("invalid zip code") ?
                new BrokerException(ex, BrokerExceptionSource.User, GetShipmentType()) :
                base.CreateBrokerException(ex);
        }

        /// <summary>
        /// Gets an ID for an account represented by AccountResult
        /// </summary>
        protected override string GetAccountNumber(OnTracAccountEntity account) => account.AccountNumber.ToString();
    }
}
