using System;
using System.Linq;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Response.Manipulators
{
    /// <summary>
    /// Manipulate the shipment entity based on the rate data returned in a shipping reply
    /// </summary>
    public class ShipmentRateManipulator : IFedExShipmentReplyHandler
    {
        private readonly ILog log;

        public ShipmentRateManipulator(Func<Type, ILog> logFactory)
        {
            log = logFactory(GetType());
        }

        /// <summary>
        /// Manipulate the shipment entity based on the rate data from the shipping reply
        /// </summary>
        public Result2<ShipmentEntity> UpdateShipment(ProcessShipmentReply reply, ProcessShipmentRequest processedShipmentRequest, ShipmentEntity shipment)
        {
            ShipmentRating shipmentRating = reply.CompletedShipmentDetail.ShipmentRating;
            if (shipmentRating != null)
            {
                ShipmentRateDetail rateDetail = shipmentRating.ShipmentRateDetails[0];

                // The reply can hold several rate details, and the first one is not always
                // the one that was actually applied, so look for the actual rate type.
                if (shipmentRating.ShipmentRateDetails.Length > 1 && shipmentRating.ActualRateTypeSpecified)
                {
                    ShipmentRateDetail requestedRateDetail = shipmentRating.ShipmentRateDetails
                        .FirstOrDefault(rd => rd.RateType == shipmentRating.ActualRateType);

                    if (requestedRateDetail != null)
                    {
                        rateDetail = requestedRateDetail;
                    }
                }

                // Using the net amount
                shipment.ShipmentCost = rateDetail.TotalNetCharge.Amount;

                // If its a One Rate shipment then use total net fedex charge
                if (FedExRules.IsRestrictedServiceType((FedExServiceType) shipment.FedEx.Service))
                {
                    shipment.ShipmentCost = rateDetail.TotalNetFedExCharge.Amount;
                }

                ApplyRatingMetadata(rateDetail, shipment);
            }
            else
            {
                shipment.ShipmentCost = decimal.Zero;
                log.WarnFormat("FedEx did not send rate data for ShipmentID: {0}", shipment.ShipmentID);
            }

            return Result2<ShipmentEntity>.FromSuccess(shipment);
        }

        /// <summary>
        /// Apply rating metadata to the shipment (ie BilledType and BilledWeight)
        /// </summary>
        private void ApplyRatingMetadata(ShipmentRateDetail rateDetail, ShipmentEntity shipment)
        {
            if (rateDetail.RatedWeightMethodSpecified)
            {
                switch (rateDetail.RatedWeightMethod)
                {
                    case RatedWeightMethod.Actual:
                        {
                            shipment.BilledType = (int) BillableWeightType.ActualWeight;

                            if (rateDetail.TotalBillingWeight != null)
                            {
                                shipment.BilledWeight = (double) rateDetail.TotalBillingWeight.Value;
                            }
                        }
                        break;

                    case RatedWeightMethod.Dim:
                        {
                            shipment.BilledType = (int) BillableWeightType.DimensionalWeight;

                            if (rateDetail.TotalDimWeight != null)
                            {
                                shipment.BilledWeight = (double) rateDetail.TotalDimWeight.Value;
                            }
                            else if (rateDetail.TotalBillingWeight != null)
                            {
                                shipment.BilledWeight = (double) rateDetail.TotalBillingWeight.Value;
                            }
                        }
                        break;

                    default:
                        {
                            shipment.BilledType = (int) BillableWeightType.Unknown;
                            break;
                        }
                }
            }
            else
            {
                shipment.BilledType = (int) BillableWeightType.Unknown;
            }
        }
    }
}
