namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentStatusCodeType {
        
        /// <remarks/>
        NoPaymentFailure,
        
        /// <remarks/>
        BuyerECheckBounced,
        
        /// <remarks/>
        BuyerCreditCardFailed,
        
        /// <remarks/>
        BuyerFailedPaymentReportedBySeller,
        
        /// <remarks/>
        PayPalPaymentInProcess,
        
        /// <remarks/>
        CustomCode,
    }
}
