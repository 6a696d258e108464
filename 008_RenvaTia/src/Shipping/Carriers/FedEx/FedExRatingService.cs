/*
 * Turns a FedEx rate web service reply into rate items for the editor. GetRates asks the rate
 * client for a reply and turns any failure into a ShippingException that carries the failure's
 * message. It then pairs each rated reply detail with at most one service that the FedEx shipment
 * type offers. CreateRate builds the charge and transit days for each item, and IsOneRate decides
 * whether a detail may pair with a restricted service or an unrestricted one. The static
 * TransitTimes table turns a transit-time value into a day count by its position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Rates FedEx shipments through the FedEx rate web service: a rate for each service FedEx rated that the FedEx
    /// shipment type offers
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierRatingBase), ShipmentTypeCode.FedEx)]
    public class FedExRatingService : CarrierRatingBase
    {
        // The transit times in order of their days
        private static readonly TransitTimeType[] TransitTimes =
        {
            TransitTimeType.ONE_DAY, TransitTimeType.TWO_DAYS, TransitTimeType.THREE_DAYS, TransitTimeType.FOUR_DAYS,
            TransitTimeType.FIVE_DAYS, TransitTimeType.SIX_DAYS, TransitTimeType.SEVEN_DAYS, TransitTimeType.EIGHT_DAYS,
            TransitTimeType.NINE_DAYS, TransitTimeType.TEN_DAYS, TransitTimeType.ELEVEN_DAYS, TransitTimeType.TWELVE_DAYS,
            TransitTimeType.THIRTEEN_DAYS, TransitTimeType.FOURTEEN_DAYS, TransitTimeType.FIFTEEN_DAYS, TransitTimeType.SIXTEEN_DAYS,
            TransitTimeType.SEVENTEEN_DAYS, TransitTimeType.EIGHTEEN_DAYS, TransitTimeType.NINETEEN_DAYS, TransitTimeType.TWENTY_DAYS
        };

        private readonly FedExRateClient rateClient;
        private readonly ShipmentAdapterFactory shipmentTypes;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExRatingService(FedExRateClient rateClient, ShipmentAdapterFactory shipmentTypes)
        {
            this.rateClient = rateClient;
            this.shipmentTypes = shipmentTypes;
        }

        /// <summary>
        /// The rates of the shipment; a rating FedEx refused is a ShippingException with FedEx's message
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            // Bind calls GetReply only when the client call succeeded. Match then either unwraps
            // the reply or rethrows the failure from either step as a ShippingException, so the
            // code below always has a reply.
            RateReply reply = rateClient.GetRates(shipment)
                .Bind(x => x.GetReply())
                .Match(x => x, ex => throw new ShippingException(ex.Message, ex));

            ShipmentType2 fedEx = shipmentTypes.GetShipmentTypeDetailsByCode(ShipmentTypeCode.FedEx);
            // Each available service value is cast to FedExServiceType, so this list holds only
            // the services the shipment type currently offers.
            List<FedExServiceType> offered = fedEx.GetAvailableServiceTypes().Select(x => (FedExServiceType) x).ToList();
            // One ground service is left out of matching: a domestic address drops
            // InternationalGround, and any other address drops FedExGround.
            FedExServiceType otherGround = fedEx.IsDomesticAddress(shipment) ? FedExServiceType.InternationalGround : FedExServiceType.FedExGround;

            // Each detail gives at most one rate: the first offered service whose restricted flag
            // equals the detail's One Rate flag and whose ship-service type has the same name as
            // the detail's service type. FEDEX_FIRST_FREIGHT details give none, and so does a
            // detail with no matching service. For example, a detail priced at One Rate can only
            // pair with a service for which IsRestrictedServiceType is true.
            return new RateResult(reply.RateReplyDetails
                .Where(detail => detail.ServiceType != ServiceType.FEDEX_FIRST_FREIGHT)
                .SelectMany(detail => offered
                    .Where(service => service != otherGround &&
                        FedExRules.IsRestrictedServiceType(service) == IsOneRate(detail) &&
                        FedExRequestFactory2.ServiceTypes.TryGetValue(service, out WebServices.Ship.ServiceType serviceType) &&
                        serviceType.ToString() == detail.ServiceType.ToString())
                    .Take(1)
                    .Select(service => CreateRate(shipment, detail, service))));
        }

        /// <summary>
        /// The rate of the service: the charge of the rate type FedEx applied (the net FedEx charge from the US), with the
        /// days in transit
        /// </summary>
        private static RateItem CreateRate(ShipmentEntity shipment, RateReplyDetail detail, FedExServiceType service)
        {
            // The code prefers the rated detail whose rate type equals the actual rate type FedEx
            // reported. If no actual type is given or none matches, it falls back to element 0, so
            // an empty RatedShipmentDetails array throws here.
            ShipmentRateDetail rate = (detail.RatedShipmentDetails.FirstOrDefault(x => detail.ActualRateTypeSpecified &&
                x.ShipmentRateDetail.RateTypeSpecified && x.ShipmentRateDetail.RateType == detail.ActualRateType) ?? detail.RatedShipmentDetails[0]).ShipmentRateDetail;

            // For a US origin (compared case-insensitively), the net FedEx charge is used when it
            // has an amount. Every other case uses the total net charge.
            decimal amount = shipment.OriginCountryCode.Equals("US", StringComparison.OrdinalIgnoreCase) && rate.TotalNetFedExCharge?.AmountSpecified == true ?
                rate.TotalNetFedExCharge.Amount : rate.TotalNetCharge.Amount;

            // Days are the delivery date minus the ship date when a timestamp is given. Otherwise
            // they come from the position in TransitTimes, so TWO_DAYS at index 1 gives 2, and a
            // value missing from the table gives -1 + 1 = 0. With neither, days is null and the
            // shown text is empty.
            int? days = detail.DeliveryTimestampSpecified ? (detail.DeliveryTimestamp.Date - shipment.ShipDate.Date).Days :
                detail.TransitTimeSpecified ? Array.IndexOf(TransitTimes, detail.TransitTime) + 1 : (int?) null;

            return new RateItem(EnumDescriptions.GetDescription(service), days?.ToString() ?? string.Empty, amount, new FedExRateSelection(service))
            {
                ShipmentType = ShipmentTypeCode.FedEx,
                DeliveryDays = days
            };
        }

        /// <summary>
        /// Whether FedEx priced the rate at One Rate
        /// </summary>
        private static bool IsOneRate(RateReplyDetail detail) =>
            detail.RatedShipmentDetails?.Any(x => x.ShipmentRateDetail?.SpecialRatingApplied?.Contains(SpecialRatingAppliedType.FEDEX_ONE_RATE) == true) == true;
    }
}
