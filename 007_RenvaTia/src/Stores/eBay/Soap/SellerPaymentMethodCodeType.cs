namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SellerPaymentMethodCodeType {
        
        /// <remarks/>
        NothingOnFile,
        
        /// <remarks/>
        CreditCard,
        
        /// <remarks/>
        DirectDebit,
        
        /// <remarks/>
        DirectDebitPendingSignatureMandate,
        
        /// <remarks/>
        eBayDirectPay,
        
        /// <remarks/>
        CustomCode,
    }
}
