namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SearchFlagsCodeType {
        
        /// <remarks/>
        Charity,
        
        /// <remarks/>
        SearchInDescription,
        
        /// <remarks/>
        PayPalBuyerPaymentOption,
        
        /// <remarks/>
        NowAndNew,
        
        /// <remarks/>
        CustomCode,
    }
}
