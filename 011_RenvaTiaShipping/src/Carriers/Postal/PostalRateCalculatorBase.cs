/*
 * Builds postal counter rates for a shipment by delegating to the rating service registered for
 * postal web tools, then tagging the results. Both indexes are keyed by shipment type code. The
 * capability index decides whether counter rating is off and which services a type offers, and the
 * rating index supplies the rates. Derived classes implement GetRates and can call
 * GetRatesForShipment, FilterSupportedRates and AssignRateMetadata.
 */
using System.Collections.Generic;
using System.Linq;
using Autofac.Features.Indexed;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.BestRate.Footnote;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Base class for calculating postal rates
    /// </summary>
    public abstract class PostalRateCalculatorBase : CarrierRatingBase
    {
        /// <summary>
        /// Per-type capabilities, read to check counter rating and to list a type's available
        /// services.
        /// </summary>
        protected readonly IIndex<ShipmentTypeCode, CarrierShipmentType> capabilitiesByType;
        private readonly IIndex<ShipmentTypeCode, CarrierRatingBase> ratingServices;

        /// <summary>
        /// Constructor
        /// </summary>
        protected PostalRateCalculatorBase(IIndex<ShipmentTypeCode, CarrierRatingBase> ratingServices,
            IIndex<ShipmentTypeCode, CarrierShipmentType> capabilitiesByType)
        {
            this.capabilitiesByType = capabilitiesByType;
            this.ratingServices = ratingServices;
        }

        /// <summary>
        /// Calculate the rates for the given shipment
        /// </summary>
        public abstract RateResult GetRates(ShipmentEntity shipment);

        /// <summary>
        /// Get the counter rates for the shipment
        /// </summary>
        protected virtual RateResult GetRatesForShipment(ShipmentEntity shipment)
        {
            try
            {
                // If the checker rejects the origin address, rating stops here. The caller gets an
                // empty result with a footnote naming the shipment's type instead of the
                // exception.
                BestRateChecker.CheckOriginAddress(shipment);
            }
            catch (CounterRatesOriginAddressException)
            {
                RateResult errorResult = new RateResult(Enumerable.Empty<RateItem>());
                errorResult.AddFootnoteFactory(new OriginAddressFootnote(shipment.ShipmentTypeCode));
                return errorResult;
            }

            RateResult rates = new RateResult(Enumerable.Empty<RateItem>());

            if (!capabilitiesByType[shipment.ShipmentTypeCode].IsCounterRatingDisabled())
            {
                // Rates always come from the web tools service, whatever the shipment's own type;
                // only the logo below reflects that type, and rates without Details get none.
                rates = ratingServices[ShipmentTypeCode.PostalWebTools].GetRates(shipment);

                foreach (RateItem rate in rates.Rates.Where(r => r.Details != null))
                {
                    rate.ProviderLogo = EnumDescriptions.GetImage(shipment.ShipmentTypeCode);
                }
            }

            return rates;
        }

        /// <summary>
        /// Keep only the rates whose service is available for the shipment type
        /// </summary>
        protected virtual List<RateItem> FilterSupportedRates(ShipmentEntity shipment, IEnumerable<RateItem> rates)
        {
            // Available services for the shipment's type, minus any whose enum value carries the
            // Excluded option.
            IEnumerable<PostalServiceType> serviceTypes = capabilitiesByType[shipment.ShipmentTypeCode]
                .GetAvailableServiceTypes()
                .Cast<PostalServiceType>()
                .Where(serviceType => !EnumFlagChecker.HasOption(serviceType, EnumFlagOption.Excluded));

            // A rate stays only if its Tag is a PostalRate whose service is in that list; rates
            // with any other Tag, or none, are dropped.
            return rates.Where(r => r.Tag is PostalRate && serviceTypes.Contains(((PostalRate) r.Tag).Service)).ToList();
        }

        /// <summary>
        /// Assign the target shipment type and provider logo to the rates that the source type supports
        /// </summary>
        protected RateResult AssignRateMetadata(IEnumerable<RateItem> rates, ShipmentTypeCode sourceType, ShipmentTypeCode targetType)
        {
            List<PostalServiceType> allowedServices = PostalUtility.GetDomesticServices(sourceType)
                .Concat(PostalUtility.GetInternationalServices(sourceType))
                .ToList();

            // Selection is cast without a check, so every rate passed in must carry a PostalRate
            // there. Rates outside the source type's domestic and international services are left
            // out and not modified.
            List<RateItem> matchingRates = rates.Where(r => allowedServices.Contains(((PostalRate) r.Selection).Service)).ToList();

            matchingRates.ForEach(r =>
            {
                r.ShipmentType = targetType;
                // The rate objects are changed in place, so the caller's items now carry the
                // target type. The logo comes from the source type and is cleared when Details is
                // null.
                r.ProviderLogo = r.Details != null ? EnumDescriptions.GetImage(sourceType) : null;
            });

            return new RateResult(matchingRates);
        }
    }
}
