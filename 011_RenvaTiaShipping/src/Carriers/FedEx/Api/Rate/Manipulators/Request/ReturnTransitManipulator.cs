using RenvaTia.Data.Model.EntityInterfaces;
using FedExApi = RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Sets the request to return transit details with the rate version
    /// </summary>
    public class ReturnTransitManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Check to see if this manipulator is capable of manipulating the request
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Manipulate the passed in request
        /// </summary>
        public FedExApi.RateRequest PrepareRateRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            request.ReturnTransitAndCommit = true;
            request.ReturnTransitAndCommitSpecified = true;

            return request;
        }
    }
}
