using System.Xml.XPath;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Volusion
{
    /// <summary>
    /// Client for interoperability with Volusion
    /// </summary>
    public interface IVolusionStoreClient
    {
        /// <summary>
        /// Communicates with the configured store to check if we are able to connect
        /// </summary>
        bool CanConnect(IVolusionStoreEntity store);

        /// <summary>
        /// Gets a document of orders from the Volusion API
        /// </summary>
        IXPathNavigable GetOrdersDocument(IVolusionStoreEntity store, long downloadByOrderID);

        /// <summary>
        /// Get the customer document
        /// </summary>
        IXPathNavigable GetCustomerDocument(IVolusionStoreEntity store, string queryString);

        /// <summary>
        /// Updates the shipment status at the store
        /// </summary>
        void UpdateShipmentStatus(IVolusionStoreEntity volusionStore, long orderID, ShipmentEntity shipment, bool markAsShipped);
    }
}
