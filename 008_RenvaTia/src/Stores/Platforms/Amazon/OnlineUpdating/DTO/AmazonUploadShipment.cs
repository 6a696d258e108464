using System;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Amazon.OnlineUpdating.DTO
{
    /// <summary>
    /// Request used by the API to upload Amazon Shipments
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class AmazonUploadShipment
    {
        /// <summary>
        /// The Amazon order ID
        /// </summary>
        public string AmazonOrderId { get; set; }
        
        /// <summary>
        /// Actual date that the shipment was shipped
        /// </summary>
        public DateTime ShipDate { get; set; }

        /// <summary>
        /// Carrier code matching one of the given Amazon values for carrier code
        /// 
        /// https://sellercentral.amazon.com/gp/help/external/G200395600?language=en-US&ref=efph_G200395600_cont_G202086200
        /// </summary>
        public string CarrierCode { get; set; }
        
        /// <summary>
        /// Carrier name.  If the carrier is not represented in the given list, this value is used.
        /// If Other is not given, this is required otherwise optional.
        /// 
        /// https://sellercentral.amazon.com/gp/help/external/G200395600?language=en-US&ref=efph_G200395600_cont_G202086200
        /// </summary>
        public string CarrierName { get; set; }

        /// <summary>
        /// A document on what different values are accepted by Amazon
        /// http://docs.developer.amazonservices.com/en_US/fba_outbound_2010_10_01/FBAOutbound_Overview.html#ShippingMethods
        /// </summary>
        public string Service { get; set; }

        /// <summary>
        /// Tracking number
        /// </summary>
        public string TrackingNumber { get; set; }
    }
}
