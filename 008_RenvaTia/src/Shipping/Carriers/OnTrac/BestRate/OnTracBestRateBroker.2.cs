using System.Linq;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Connection; 
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.OnTrac.BestRate
{
    /// <summary>
    /// Broker for OnTrac shipments
    /// </summary>
    public partial class OnTracBestRateBroker : BestRateBrokerBase<OnTracAccountEntity, IOnTracAccountEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OnTracBestRateBroker() : 
            this(new OnTracShipmentTypeTools(), new OnTracBestRateAccountRepository(),
                BestRateHelper.CreateLogEntryFactory())
        { }

        /// <summary>
        /// Update the account in the Shipment and copy all the currently
        /// selected values from the sample shipment
        /// </summary>
        protected override void ApplyBestRateShipment(ShipmentEntity shipment, ShipmentEntity sampleShipment, OnTracAccountEntity service)
        {
            base.ApplyBestRateShipment(shipment, sampleShipment, service);
            shipment.OnTrac.DimsHeight = sampleShipment.BestRate.DimsHeight;
            shipment.OnTrac.DimsWidth = sampleShipment.BestRate.DimsWidth;
            shipment.OnTrac.DimsLength = sampleShipment.BestRate.DimsLength;
            shipment.OnTrac.DimsProfileID = sampleShipment.BestRate.DimsProfileID;
            shipment.OnTrac.DimsWeight = sampleShipment.BestRate.DimsWeight;
            shipment.OnTrac.DimsAddWeight = sampleShipment.BestRate.DimsAddWeight;
            shipment.OnTrac.InsuranceValue = sampleShipment.BestRate.InsuranceValue;
            shipment.OnTrac.Insurance = sampleShipment.BestRate.Insurance;
        
            GetShipmentType().SetOptionalService(shipment);
            shipment.OnTrac.OnTracAccountID = service.OnTracAccountID;
        }

        /// <summary>
        /// Rates cannot be used
        /// </summary>
        protected override bool CanUseRate(object rowTag) => false;

        /// <summary>
        /// Create the carrier specific shipment data
        /// </summary>
        protected override void CreateCarrierShipment(ShipmentEntity shipment)
        {
            shipment.OnTrac = new OnTracShipmentEntity();
        }

        /// <summary>
        /// Set the service type
        /// </summary>
        protected override void SetServiceType(ShipmentEntity shipment, object service)
        {
            shipment.OnTrac.Service = (int) service;
        }

        /// <summary>
        /// Gets the insurance provider.
        /// </summary>
        public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity settings)
        {
            return (InsuranceProvider) settings.OnTracInsuranceProvider;
        }

        /// <summary>
        /// Create a broker exception based on the given exception
        /// </summary>
        protected override BrokerException CreateBrokerException(ShippingException ex)
        {
            if (ex.Message.ToLower().Contains("The authentication or decryption has failed".ToLower()))
            {
                return new BrokerException(ex, BrokerErrorCodes.BrokerUnavailable, GetShipmentType());
            }

            return base.CreateBrokerException(ex);
        }

        /// <summary>
        /// Get a unique key that identifies the account
        /// </summary>
        protected override string GetAccountKey(OnTracAccountEntity account) => account.AccountNumber.ToString();
    }
}
