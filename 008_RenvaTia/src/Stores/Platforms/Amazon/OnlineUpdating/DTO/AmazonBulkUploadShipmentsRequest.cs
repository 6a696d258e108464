using System.Collections.Generic;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Amazon.OnlineUpdating.DTO
{
    /// <summary>
    /// Request used by the API to sync Amazon Shipments
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class AmazonBulkUploadShipmentsRequest
    {
        /// <summary>
        /// Marketplace on which the shipment was fulfilled and needs to be reported on
        /// </summary>
        public string MarketplaceId { get; set; }

        /// <summary>
        /// The order source id on which the shipment was fulfilled and needs to be reported on
        /// </summary>
        public string OrderSourceId { get; set; }

        /// <summary>
        /// Shipments to be reported
        /// </summary>
        public List<AmazonUploadShipment> Shipments { get; set; }
    }
}
