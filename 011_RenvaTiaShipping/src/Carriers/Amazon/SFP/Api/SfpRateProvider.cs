/*
 * Produces rates for an Amazon SFP shipment: the store check runs first, orders that aren't Amazon
 * orders are rejected, and the rates from rateTransaction come back sorted by amount. A private
 * helper merges the eligible services from an Amazon response into the service-type repository,
 * saving only service IDs not already stored. All collaborators come in through the constructor
 * and are kept in readonly fields.
 */
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Api.DTOs;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Platform;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Amazon;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP.Api
{
    /// <summary>
    /// Provides rates for Amazon SFP shipments
    /// </summary>
    public class SfpRateProvider : CarrierRatingBase
    {
        private readonly SfpRateSource rateTransaction;
        private readonly OrderRepository storeData;
        private readonly ShipmentRequestBuilder amazonSfpRateRequestFactory;
        private readonly SfpPlatformGateway webClientFactory;
        private readonly ISfpConnector amazonSFPServiceTypeRepository;

        public SfpRateProvider(SfpRateSource rateTransaction,
            OrderRepository storeData,
            ShipmentRequestBuilder amazonSfpRateRequestFactory,
            SfpPlatformGateway webClientFactory,
            ISfpConnector amazonSFPServiceTypeRepository)
        {
            this.rateTransaction = rateTransaction;
            this.storeData = storeData;
            this.amazonSfpRateRequestFactory = amazonSfpRateRequestFactory;
            this.webClientFactory = webClientFactory;
            this.amazonSFPServiceTypeRepository = amazonSFPServiceTypeRepository;
        }

        /// <summary>
        /// Gets the rates for the given shipment
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            // If this throws, the Amazon-order check and the rate request are never reached.
            storeData.CheckUniqueStore(shipment);

            // A null Order also fails this type test, so it gets the same exception.
            if (!(shipment.Order is AmazonOrder))
            {
                throw new AmazonSFPShippingException("RenvaTia is not able to get rates.");
            }

            // OrderBy is stable and ascending: amounts 9.50, 4.20, 4.20 come back as 4.20, 4.20,
            // 9.50, with the two equal rates kept in their source order.
            return new RateResult(rateTransaction.GetRates(shipment).RateGroup.OrderBy(rate => rate.Amount));
        }

        /// <summary>
        /// Store the eligible ship services for the given store in local cache
        /// </summary>
        private void StoreEligibleShipServices(EligibleServicesResponse eligibleServicesResponse)
        {
            // Existing types are read once, and each incoming service is compared against this
            // snapshot by ApiValue.
            List<AmazonSFPServiceTypeEntity> existingServiceTypes = amazonSFPServiceTypeRepository.GetAllAmazonSFPServiceTypes();
            List<ShippingServiceDetail> eligibleShippingServices = eligibleServicesResponse.GetEligibleShippingServicesResult.ShippingServiceList.ShippingService;

            // Only the innermost list is null-checked; the response, its result and the list
            // wrapper must be non-null or the line above throws.
            if (eligibleShippingServices != null)
            {
                foreach (ShippingServiceDetail eligibleService in eligibleShippingServices)
                {
                    if (!existingServiceTypes.Any(s => s.ApiValue == eligibleService.ShippingServiceId))
                    {
                        amazonSFPServiceTypeRepository.SaveAmazonSFPServiceType(eligibleService.ShippingServiceId, eligibleService.ShippingServiceName);
                    }
                }
            }
        }
    }
}
