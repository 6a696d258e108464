/*
 * Shipping-type codes, serialized by member name in the eBay base-components namespace.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingTypeCodeType {
        
        /// <summary>
        /// Flat is value zero, so an unset field defaults to it.
        /// </summary>
        Flat,
        
        Calculated,
        
        Freight,
        
        Free,
        
        NotSpecified,
        
        CustomCode,
    }
}
