/*
 * VAT status codes serialized by member name; NoVATTax is zero, so it is the default.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum VATStatusCodeType {
        
        NoVATTax,
        
        VATTax,
        
        VATExempt,
        
        CustomCode,
    }
}
