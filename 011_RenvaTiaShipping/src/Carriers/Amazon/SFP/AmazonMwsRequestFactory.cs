using System;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Amazon;
using RenvaTia.Stores.Platforms.Amazon.Mws;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Factory for Amazon MWS requests
    /// </summary>
    public class AmazonMwsRequestFactory : ShipmentProcessorBase
    {
        private readonly StoreRepository storeManager;
        private readonly Func<AmazonStoreOrder, AmazonMwsRequest> createMwsRequest;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonMwsRequestFactory(StoreRepository storeManager, Func<AmazonStoreOrder, AmazonMwsRequest> createMwsRequest)
        {
            this.createMwsRequest = createMwsRequest;
            this.storeManager = storeManager;
        }

        /// <summary>
        /// Create an Amazon MWS request using the store for the shipment
        /// </summary>
        public AmazonMwsRequest CreateMwsRequestForShipment(AmazonSFPShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            AmazonStoreOrder store = (AmazonStoreOrder) storeManager.GetStore(shipment.Shipment);
            return createMwsRequest(store);
        }

        /// <summary>
        /// Create an Amazon MWS request using the specified store
        /// </summary>
        public AmazonMwsRequest CreateMwsRequest(AmazonStoreOrder store)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(store, nameof(store));

            return createMwsRequest(store);
        }
    }
}
