using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.OnTrac.Api;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.OnTrac.BestRate
{
    /// <summary>
    /// Best rate shipping broker for OnTrac
    /// </summary>
    public class OnTracBestRateBroker : BestRateBrokerBase<OnTracAccountEntity, IOnTracAccountEntity>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OnTracBestRateBroker() :
            this(new OnTracCarrierAccountRetriever(), new OnTracAccountManager(), BestRateFactory.CreateExcludedAccountRepository())
        {
        }

        /// <summary>
        /// Apply best rate shipping data to the shipment
        /// </summary>
        protected override void CopyBestRateToShipment(ShipmentEntity shipment, ShipmentEntity selectedRate, OnTracAccountEntity onTracAccountEntity)
        {
            base.CopyBestRateToShipment(shipment, selectedRate, onTracAccountEntity);

            shipment.OnTrac.DimsHeight = selectedRate.BestRate.DimsHeight;
            shipment.OnTrac.DimsWidth = selectedRate.BestRate.DimsWidth;
            shipment.OnTrac.DimsLength = selectedRate.BestRate.DimsLength;
            shipment.OnTrac.DimsProfileID = selectedRate.BestRate.DimsProfileID;
            shipment.OnTrac.DimsWeight = selectedRate.BestRate.DimsWeight;
            shipment.OnTrac.DimsAddWeight = selectedRate.BestRate.DimsAddWeight;
            shipment.OnTrac.InsuranceValue = selectedRate.BestRate.InsuranceValue;
            shipment.OnTrac.Insurance = selectedRate.BestRate.Insurance;
            ShipmentType.UpdateDynamicShipmentData(shipment);
            shipment.OnTrac.OnTracAccountID = onTracAccountEntity.OnTracAccountID;
        }

        /// <summary>
        /// Gets a value indicating whether the rate described by the specified carrier specific data can be selected.
        /// </summary>
        /// <param name="carrierSpecificData">The carrier specific data.</param>
        /// <returns>Always <c>false</c>.</returns>
        protected override bool IsRateSelectable(object carrierSpecificData)
        {
            return false;
        }

        /// <summary>
        /// Create the shipment carrier specific data
        /// </summary>
        protected override void CreateCarrierShipmentData(ShipmentEntity shipment)
        {
            shipment.OnTrac = new OnTracShipmentEntity();
        }

        /// <summary>
        /// Apply service level to the shipment
        /// </summary>
        protected override void SetServiceType(ShipmentEntity shipment, object carrierSpecificData)
        {
            shipment.OnTrac.Service = (int) carrierSpecificData;
        }

        /// <summary>
        /// Gets the insurance provider.
        /// </summary>
        public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity shippingSettings) =>
            (InsuranceProvider) shippingSettings.OnTracInsuranceProvider;

        /// <summary>
        /// Creates the broker exception for the given shipping exception.
        /// </summary>
        protected override BrokerException CreateBrokerException(ShippingException ex)
        {
            // We need to check if OnTrac returned one of the weird errors that we can't control from the shipping dialog
            if (ex.Message.ToLower().Contains("corporate account mismatch"))
            {
                return new BrokerException(ex, BrokerFailureReason.InvalidWeight, ShipmentType);
            }

            return base.CreateBrokerException(ex);
        }

        /// <summary>
        /// Gets the account number to be shown in the shipping dialog
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        protected override string GetAccountNumber(OnTracAccountEntity account) => account.AccountNumber.ToString();
    }
}
