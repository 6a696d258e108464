using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Void.Response
{
    /// <summary>
    /// Facade type that represents an attempt to void a shipment
    /// </summary>
    public class VoidResponse : CarrierAccountContext
    {
        private readonly ShipmentReply response;
        private readonly CarrierRequest request;
        private IEntity2 shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public VoidResponse(ShipmentReply response, CarrierRequest request)
        {
            this.response = response;
            this.request = request;
        }

        /// <summary>
        /// Api void request
        /// </summary>
        public CarrierRequest Operation => request;

        /// <summary>
        /// Full response object
        /// </summary>
        public object State => response;

        /// <summary>
        /// Complete the response by checking whether it was successful
        /// </summary>
        public void Complete()
        {
            DetermineSuccess();
        }

        /// <summary>
        /// Determine if the response was successful
        /// </summary>
        private void DetermineSuccess()
        {
            if (response.HighestSeverity == NotificationSeverityType.ERROR ||
                response.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                throw new FedExApiCarrierException(response.Notifications);
            }
        }

        /// <summary>
        /// Shipment Entity attached to the shipment api response
        /// </summary>
        public IEntity2 GetEntity() => shipment;

        /// <summary>
        /// Set the shipment api response
        /// </summary>
        public void SetEntity(IEntity2 shipmentEntity) => shipment = shipmentEntity;
    }
}
