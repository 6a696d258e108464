namespace RenvaTia.Stores.eBay.Soap {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum MessageTypeCodeType {
        
        /// <remarks/>
        AskSellerQuestion,
        
        /// <remarks/>
        ResponseToASQQuestion,
        
        /// <remarks/>
        ContactEbayMember,
        
        /// <remarks/>
        CustomCode,
    }
}
