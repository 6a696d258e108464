using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using FedExApi = RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Convert the request typ to a format FedEx is expecting when executing a request
    /// </summary>
    public class RateRequestTypeManipulator : IFedExRateRequestBuilder
    {
        private readonly FedExEnvironment fedExSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public RateRequestTypeManipulator(FedExEnvironment fedExSettings) => this.fedExSettings = fedExSettings;
        
        /// <summary>
        /// Check to see if this manipulator is capable of manipulating the request.
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Manipulate the passed in request.
        /// </summary>
        public FedExApi.RateRequest PrepareRateRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            EnsureRequestedShipment(request);

            FedExApi.RateRequestType[] requestType = { ((ShippingApiBase) fedExSettings).IsListRates() ? FedExApi.RateRequestType.LIST : FedExApi.RateRequestType.NONE };
            request.RequestedShipment.RateRequestTypes = requestType;

            return request;
        }

        /// <summary>
        /// Make sure the requested shipment exists on the request
        /// </summary>
        private void EnsureRequestedShipment(FedExApi.RateRequest request)
        {
            request.GetOrCreate(rr => rr.RequestedShipment);
        }
    }
}
