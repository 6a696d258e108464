/*
 * Shipping-terms codes, serialized by XmlSerializer as their member names in the eBay
 * base-components XML namespace.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingTermsCodeType {
        
        SellerPays,
        
        BuyerPays,
        
        CustomCode,
    }
}
