using System.Linq;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Returns Clearnace rate manipulator
    /// </summary>
    public class SpecialServiceRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Gets a value indicating whether this manipulator should be applied to this shipment / service type combination
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) =>
            options.HasFlag(FedExRateRequestOptions.IncludeReturnsClearance);

        /// <summary>
        /// Apply the manipulator the the given RateRequest
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest request)
        {
            SetSpecialServices(request);

            request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes
                .Append(ShipmentSpecialServiceType.RETURNS_CLEARANCE).ToArray();

            return request;
        }

        /// <summary>
        /// Make sure the special services containers exist on the request
        /// </summary>
        private void SetSpecialServices(RateRequest request)
        {
            request.GetOrCreate(r => r.RequestedShipment)
                .GetOrCreate(s => s.SpecialServicesRequested)
                .GetOrCreateEmpty(s => s.SpecialServiceTypes);
        }
    }
}
