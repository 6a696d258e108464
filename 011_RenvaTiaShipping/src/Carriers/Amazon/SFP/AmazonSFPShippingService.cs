using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Api.DTOs;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Platform;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Shipping service for Amazon SFP shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.AmazonSFP)]
    public class AmazonSFPShippingService : ShipmentServiceBase
    {
        private readonly RateServiceBase shipmentRater;
        private readonly IAmazonSFPWebClient webClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSFPShippingService(RateServiceBase shipmentRater, IAmazonSFPWebClient webClient)
        {
            this.shipmentRater = shipmentRater;
            this.webClient = webClient;
        }

        /// <summary>
        /// Process the shipment
        /// </summary>
        public async Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            ServiceResult<ShipmentLabel> telemetricResult = new ServiceResult<ShipmentLabel>("Amazon SFP Process Shipment");

            // If the rate is empty, we want to get a new Service but don't want to overwrite
            // the selection if the user picks a rate.
            if (string.IsNullOrEmpty(shipment.AmazonSFP.ShippingServiceID))
            {
                Result2<RateResult> rateResult = default(Result2<RateResult>);
                telemetricResult.RunTimedEvent(TelemetricEventType.GetRates, () => rateResult = shipmentRater.GetRates(shipment));
                if (rateResult.Success)
                {
                    AmazonSFPRateResponse rateResponse = (AmazonSFPRateResponse) rateResult.Value?.Rates?.FirstOrDefault()?.Tag;
                    shipment.AmazonSFP.ShippingServiceID = rateResponse?.ShippingServiceId;
                }
            }

            return await webClient.ProcessShipmentAsync(shipment).ConfigureAwait(false);
        }

        /// <summary>
        /// Validate the shipment
        /// </summary>
        public void ValidateShipment(ShipmentEntity shipment)
        {
            webClient.ValidateShipment(shipment);
        }
    }
}
