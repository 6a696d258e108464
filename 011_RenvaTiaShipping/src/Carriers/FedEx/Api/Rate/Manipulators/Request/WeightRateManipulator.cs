using System;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Manipulator to set the total weight
    /// </summary>
    public class WeightRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Does this manipulator apply to the shipment and options
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options)
        {
            return true;
        }

        /// <summary>
        /// Run the manipulator
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest rateRequest)
        {
            EnsureWebServiceObjectsAreInitialized(rateRequest);

            rateRequest.RequestedShipment.TotalWeight = new Weight
            {
                Units = GetWeightUnits(shipment),
                Value = (decimal) shipment.TotalWeight > 0 ? (decimal) shipment.TotalWeight : 0.1m,
                ValueSpecified = true,
                UnitsSpecified = true
            };

            return rateRequest;
        }

        /// <summary>
        /// Guard against null values and initialize objects if necessary to prevent NREs downstream
        /// </summary>
        private void EnsureWebServiceObjectsAreInitialized(RateRequest rateRequest)
        {
            if (rateRequest == null)
            {
                throw new ArgumentNullException(nameof(rateRequest));
            }

            if (rateRequest.RequestedShipment == null)
            {
                rateRequest.RequestedShipment = new RequestedShipment();
            }
        }

        /// <summary>
        /// Gets the proper weight units for the rate request
        /// </summary>
        private WeightUnits GetWeightUnits(IShipmentEntity shipment)
        {
            WeightUnits weightUnits = WeightUnits.LB;

            if (shipment.FedEx.WeightUnitType == 2)
            {
                weightUnits = WeightUnits.KG;
            }

            return weightUnits;
        }
    }
}
