using System.Linq;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Request;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

// ReSharper disable once CheckNamespace
namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request.International
{
    /// <summary>
    /// A Manipulator for handling international traffic in arms regulations
    /// </summary>
    public class TrafficInArmsManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Gets a value indicating whether international traffic in arms details should be added.
        /// </summary>
        /// <param name="shipment">Shipment data to determine decision by.</param>
        /// <param name="packageIndex">index of the current package (shipment) for which to create a request. Required to match the modifier signature.</param>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageIndex) =>
            shipment.FedEx.InternationalTrafficInArmsService == true ||
            !string.IsNullOrEmpty(shipment.FedEx.TrafficInArmsLicenseNumber);

        /// <summary>
        /// Applies the international traffic in arms service and license number if they are filled in.
        /// </summary>
        /// <param name="entity">ShipmentEntity to retrieve data from.</param>
        /// <param name="request">FedExEnvelope to place requests and retrieve data into.</param>
        /// <param name="packageIndex">Not used but required to match the modifier signature</param>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity entity, ProcessShipmentRequest request, int packageIndex)
        {
            AddInternationalControlledExportDetailType(request);

            if (entity.FedEx.InternationalTrafficInArmsService == true)
            {
                AddRegulationsSpecialService(request);
            }

            if (!string.IsNullOrEmpty(entity.FedEx.TrafficInArmsLicenseNumber))
            {
                InternationalTrafficInArmsRegulationsDetail trafficInArmsRegulationsDetail =
                    new InternationalTrafficInArmsRegulationsDetail
                    {
                        LicenseOrExemptionNumber = entity.FedEx.TrafficInArmsLicenseNumber
                    };
                request.RequestedShipment.SpecialServicesRequested.InternationalTrafficInArmsRegulationsDetail =
                    trafficInArmsRegulationsDetail;
            }
            
            return request.ToResult();
        }

        /// <summary>
        /// Adds INTERNATIONAL_TRAFFIC_IN_ARMS_REGULATIONS as a special service requested.
        /// </summary>
        private void AddRegulationsSpecialService(IFedExNativeShipmentRequest request)
        {
            if (request.RequestedShipment.SpecialServicesRequested == null)
            {
                request.RequestedShipment.SpecialServicesRequested = new ShipmentSpecialServicesRequested();
            }

            var specialServicesRequested =
                request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes?.ToList() ??
                new System.Collections.Generic.List<ShipmentSpecialServiceType>();

            specialServicesRequested.Add(ShipmentSpecialServiceType.INTERNATIONAL_TRAFFIC_IN_ARMS_REGULATIONS);

            request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = specialServicesRequested.ToArray();
        }

        /// <summary>
        /// Ensures that the nodes needed to add international traffic in arms requests exist.
        /// </summary>
        /// <param name="request">FedEx request data.</param>
        private static void AddInternationalControlledExportDetailType(ProcessShipmentRequest request)
        {
            request
                .GetOrCreate(x => x.RequestedShipment);
        }
    }
}
