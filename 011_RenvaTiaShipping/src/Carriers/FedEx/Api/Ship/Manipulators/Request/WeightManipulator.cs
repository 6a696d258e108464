using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Request manipulator for the total weight node
    /// </summary>
    public class WeightManipulator : IFedExShipmentRequestBuilder
    {
        private const int KilogramsWeightUnitType = 2;

        /// <summary>
        /// Is applicable?
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int carrierSpecificProcessingIndex) => true;

        /// <summary>
        /// Fill in the data
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest (IShipmentEntity shipment, ProcessShipmentRequest request, int carrierSpecificProcessingIndex)
        {
            // Ensure we have a requested shipment
            EnsureRequestedShipmentExists(request);

            request.RequestedShipment.TotalWeight = new Weight()
            {
                Units = DetermineSmartPostWeightUnits(shipment),
                Value = (decimal) shipment.TotalWeight
            };

            return ResultFactory.FromSuccess(request);
        }

        /// <summary>
        /// Ensures the requested shipment exists.
        /// </summary>
        private static void EnsureRequestedShipmentExists(ProcessShipmentRequest request) =>
            request.GetOrCreate(x => x.RequestedShipment);

        /// <summary>
        /// Determine the weight type based on the shipment parameters.
        /// </summary>
        WeightUnits DetermineSmartPostWeightUnits(IShipmentEntity shipment)
        {
            WeightUnits unitType = WeightUnits.LB;

            if (shipment.FedEx.WeightUnitType == KilogramsWeightUnitType)
            {
                unitType = WeightUnits.KG;
            }

            return unitType;
        }
    }
}
