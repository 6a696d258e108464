using System;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Class that will decide which shipment session to run
    /// </summary>
    public class MessageRelayHost : ApplicationServiceBase, IDisposable
    {
        private readonly IShipmentSession tokenGenerator;

        /// <summary>
        /// Constructor
        /// </summary>
        public MessageRelayHost(StoreManager storeManager,
            Func<RateRefreshService> rateRefreshServiceFactory,
            Func<ShippingMessageRelay> messageRelayFactory)
        {
            tokenGenerator = storeManager.IsDatabaseMaintenance() ?
                messageRelayFactory() as IShipmentSession :
                rateRefreshServiceFactory() as IShipmentSession;
        }

        /// <summary>
        /// Start Idling
        /// </summary>
        public void Start()
        {
            tokenGenerator.Begin();
        }

        /// <summary>
        /// Stop idling
        /// </summary>
        public void Stop()
        {
            tokenGenerator.Commit();
        }


        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            tokenGenerator.Dispose();
        }
    }
}
