using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Adds the One Rate special service for One Rate services
    /// </summary>
    public class SpecialServiceManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Do we need to process this shipment/package?
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageIndex) =>
            FedExRules.RestrictedServiceTypes.Contains((FedExServiceType) shipment.FedEx.Service);

        /// <summary>
        /// Adds the One Rate special service type to the requested shipment
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int packageIndex)
        {
            RequestedShipment requestedShipment = ObjectExtensions.GetOrCreate(request, x => x.RequestedShipment);
            ShipmentSpecialServicesRequested specialServices = ObjectExtensions.GetOrCreate(requestedShipment, x => x.SpecialServicesRequested);

            specialServices.SpecialServiceTypes = CollectionCopier.Append(
                    specialServices.GetOrCreateEmpty(x => x.SpecialServiceTypes),
                    ShipmentSpecialServiceType.FEDEX_ONE_RATE)
                .ToArray();

            return request;
        }
    }
}
