using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate
{
    /// <summary>
    /// Interface for Rate client
    /// </summary>
    public interface FedExRateClient
    {
        /// <summary>
        /// Gets the rates for the specified shipment
        /// </summary>
        Result2<IFedExRateResult> GetRates(IShipmentEntity shipment);

        /// <summary>
        /// Gets the rates for the specified shipment using the given options
        /// </summary>
        Result2<IFedExRateResult> GetRatesWithOptions(IShipmentEntity shipment, FedExRateRequestOptions requestOptions);
    }

    /// <summary>
    /// Prepares rate requests
    /// </summary>
    [ComponentRegistrarF]
    public interface IFedExRateRequestBuilder
    {
        /// <summary>
        /// Prepare the rate request for the shipment
        /// </summary>
        RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest request);

        /// <summary>
        /// Is this rate request required
        /// </summary>
        bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options);
    }

    /// <summary>
    /// FedEx rate reply
    /// </summary>
    public interface IFedExRateResult
    {
        /// <summary>
        /// Reply
        /// </summary>
        Result2<RateReply> GetReply();
    }
}
