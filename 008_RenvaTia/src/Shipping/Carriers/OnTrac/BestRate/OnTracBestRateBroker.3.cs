using System;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.BestRate.RateGroup;

namespace RenvaTia.Shipping.Carriers.OnTrac.BestRate
{
    /// <summary>
    /// Class to broker OnTrac Rates for BestRates
    /// </summary>
    public partial class OnTracBestRateBroker : BestRateBroker<OnTracAccountEntity, IOnTracAccountEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OnTracBestRateBroker() : this(new OnTracAccountRepository(), new OnTracAccountEligibilityChecker(), BestRateFactory.GetShippingSettings())
        { }

        /// <summary>
        /// Applies the best rate shipment to the corresponding account
        /// </summary>
        protected override void ApplyBestRateToShipment(ShipmentEntity shipment, ShipmentEntity bestRateShipment, OnTracAccountEntity account)
        {
            base.ApplyBestRateToShipment(shipment, bestRateShipment, account);
            shipment.OnTrac.DimsHeight = bestRateShipment.BestRate.DimsHeight;
            shipment.OnTrac.DimsWidth = bestRateShipment.BestRate.DimsWidth;
            shipment.OnTrac.DimsLength = bestRateShipment.BestRate.DimsLength;
            shipment.OnTrac.DimsProfileID = bestRateShipment.BestRate.DimsProfileID;
            shipment.OnTrac.DimsWeight = bestRateShipment.BestRate.DimsWeight;
            shipment.OnTrac.DimsAddWeight = bestRateShipment.BestRate.DimsAddWeight;
            shipment.OnTrac.InsuranceValue = bestRateShipment.BestRate.InsuranceValue;
            shipment.OnTrac.Insurance = bestRateShipment.BestRate.Insurance;

            ShipmentType.ApplyShipmentProfileRequiredProperties(shipment);

            shipment.OnTrac.OnTracAccountID = account.OnTracAccountID;
        }

        /// <summary>
        /// Gets a boolean indicating if the broker can retry for the given rate tag
        /// </summary>
        protected override bool IsBrokerRetryable(object rateTag)
        {
            return false;
        }

        /// <summary>
        /// Intializes the carriers shipment to avoid null reference exceptions
        /// </summary>
        protected override void CreateCarrierShipmentData(ShipmentEntity shipment)
        {
            shipment.OnTrac = new OnTracShipmentEntity();
        }

        /// <summary>
        /// Applies the service type to the provided shipment
        /// </summary>
        protected override void SetServiceType(ShipmentEntity shipment, object rateTag)
        {
            shipment.OnTrac.Service = (int) rateTag;
        }

        /// <summary>
        /// Gets the insurance provider(s)
        /// </summary>
        public override Insurance.InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity settings)
        {
            return (Insurance.InsuranceProvider) settings.OnTracInsuranceProvider;
        }

        /// <summary>
        /// Gets the best rate exception for a shipping exception
        /// </summary>
        protected override BrokerException ConvertToBrokerException(ShippingException ex)
        {
            if (ex.Message.ToLower().Contains("IncorrectCredentialsRates.AccessPermissionNotSetOnSite".ToLower()))
            {
                return new BrokerException(ex, BrokerExceptionReason.CarrierAccountNotApproved, ShipmentType);
            }

            return base.ConvertToBrokerException(ex);
        }

        /// <summary>
        /// Gets the rate description
        /// </summary>
        protected override string GetAccountNumber(OnTracAccountEntity account)
        {
            return account.AccountNumber.ToString();
        }
    }
}
