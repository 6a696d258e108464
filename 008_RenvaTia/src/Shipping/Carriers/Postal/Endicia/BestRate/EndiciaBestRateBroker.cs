using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal.BestRate;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.BestRate
{
    /// <summary>
    /// Best rate broker that rates postal shipments with the Endicia accounts
    /// </summary>
    public class EndiciaBestRateBroker : PostalBestRateProvider<EndiciaAccountEntity, IEndiciaAccountEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaBestRateBroker(EndiciaShipmentType shipmentType, CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> accountRepository, string carrierDescription, IBestRateStrategy bestRateStrategy) :
            base(shipmentType, accountRepository, carrierDescription, bestRateStrategy)
        {
        }

        /// <summary>
        /// The insurance provider the Endicia settings choose
        /// </summary>
        public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity settings) =>
            (InsuranceProvider) settings.EndiciaInsuranceProvider;

        /// <summary>
        /// Ship with the Endicia account that gave the best rate
        /// </summary>
        protected override void ApplyBestRateToPostal(PostalShipmentEntity postalShipmentEntity, EndiciaAccountEntity bestRateAccount)
        {
            postalShipmentEntity.Endicia.EndiciaAccountID = bestRateAccount.EndiciaAccountID;
        }
    }
}
