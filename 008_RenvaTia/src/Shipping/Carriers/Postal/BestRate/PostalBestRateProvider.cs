using System.Collections.Generic;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Postal.BestRate
{
    /// <summary>
    /// Provides the Best Rate functionality for postal shipments
    /// </summary>
    public abstract class PostalBestRateProvider<T, TShipmentType> : BestRateProviderBase2<T, TShipmentType>
        where T : TShipmentType
        where TShipmentType : ICarrierAccount
    {
        /// <summary>
        /// Apply the best rate account to the postal shipment
        /// </summary>
        protected abstract void ApplyBestRateToPostal(PostalShipmentEntity postalShipmentEntity, T bestRateAccount);

        /// <summary>
        /// Constructor
        /// </summary>
        protected PostalBestRateProvider(ShipmentType2 bestRateContext, CarrierAccountRepository<T, TShipmentType> accountRepository, string logName, IBestRateStrategy bestRateStrategy) :
            base(bestRateContext, accountRepository, logName, bestRateStrategy)
        {
        }

        /// <summary>
        /// Gets shipping rates based on a shipment
        /// </summary>
        public override RateResult GetRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
        {
            if (shipment.TotalWeight > 70)
            {
                brokerExceptions.Add(new BrokerException(new ShippingException("USPS does not support rating over 70 pounds."), FootnoteSeverity.Information, GetShipmentAdapter()));
                return new RateResult(new List<RateItem>());
            }

            return base.GetRates(shipment, brokerExceptions);
        }

        /// <summary>
        /// Function to return a data object associated with the rate
        /// </summary>
        protected override RateResult InvokeRateCalculator(ShipmentEntity shipment)
        {
            RateResult rates = base.InvokeRateCalculator(shipment);
            rates.Rates.ForEach(SetProviderLogo);

            return rates;
        }

        /// <summary>
        /// Apply the carrier specific logo to the rate result
        /// </summary>
        protected void SetProviderLogo(RateItem rate)
        {
            if (ShipmentTypeManager.IsPostalOnly(rate.ShipmentType))
            {
                rate.ProviderLogo = EnumDescriptions.GetImage(rate.ShipmentType);
            }
        }

        /// <summary>
        /// Checks whether a special rate is applied based on the type of the tag
        /// </summary>
        protected override bool IsTagSupported(object tag)
        {
            PostalServiceType serviceType = ((PostalService)tag).ServiceType;

            switch (serviceType)
            {
                case PostalServiceType.MediaMail:
                case PostalServiceType.LibraryMail:
                case PostalServiceType.BoundPrintedMatter:
                case PostalServiceType.DhlBpmExpedited:
                case PostalServiceType.PayOnUseReturn:
                case PostalServiceType.DhlBpmGround:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Copies the best rate values to the shipment
        /// </summary>
        protected override void CopyShipmentFields(ShipmentEntity shipment, ShipmentEntity bestValueShipment, T bestRateShipment)
        {
            base.CopyShipmentFields(shipment, bestValueShipment, bestRateShipment);

            shipment.Postal.DimsHeight = bestValueShipment.BestRate.DimsHeight;
            shipment.Postal.DimsWidth = bestValueShipment.BestRate.DimsWidth;
            shipment.Postal.DimsLength = bestValueShipment.BestRate.DimsLength;
            shipment.Postal.DimsProfileID = bestValueShipment.BestRate.DimsProfileID;
            shipment.Postal.DimsWeight = bestValueShipment.BestRate.DimsWeight;
            shipment.Postal.DimsAddWeight = bestValueShipment.BestRate.DimsAddWeight;
            shipment.Postal.PackagingType = 0;
            shipment.Postal.InsuranceValue = bestValueShipment.BestRate.InsuranceValue;
            shipment.Postal.Insurance = bestValueShipment.BestRate.Insurance;

            GetShipmentAdapter().UpdateDynamicShipmentData(shipment);
            ApplyBestRateToPostal(shipment.Postal, bestRateShipment);
        }

        /// <summary>
        /// Creates the App-specific shipment
        /// </summary>
        /// <param name="shipment"></param>
        protected override void PrepareShipment(ShipmentEntity shipment)
        {
            shipment.Postal = new PostalShipmentEntity();
        }

        /// <summary>
        /// Returns the Service-specific service type
        /// </summary>
        /// <param name="serviceType">Rate tag to get specific value from</param>
        protected override int ConvertToInt(object serviceType)
        {
            return (int)((PostalService)serviceType).ServiceType;
        }

        /// <summary>
        /// Sets the service type on the shipment from the rate tag
        /// </summary>
        protected override void ApplyRateTag(ShipmentEntity shipment, object rateSelectionTag)
        {
            shipment.Postal.Service = ConvertToInt(rateSelectionTag);
        }

        /// <summary>
        /// When the rate result is selected, a fallback is defined so that the
        /// user can click that rate and still be asked what the desired service is
        /// </summary>
        protected override string BuildRateDescription(RateItem rateResult)
        {
            object serviceType = rateResult.OriginalTag;

            return "Ask which service to use" +
                   EnumDescriptions.GetDescription((PostalServiceType)ConvertToInt(serviceType));
        }

        /// <summary>
        /// Ask the shipment type for a rate groupings
        /// </summary>
        protected RateResult CalculateRates(ShipmentEntity shipment)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                PrepareShipment(shipment);

                RateResult rates = lifetimeScope.ResolveKeyed<CarrierServices>(GetShipmentAdapter().ShipmentTypeCode)
                    .CreateRatingEditor(shipment, false);
                rates.Rates.ForEach(SetProviderLogo);
                rates.Carrier = shipment.ShipmentTypeCode;

                return rates;
            }
        }
    }
}
