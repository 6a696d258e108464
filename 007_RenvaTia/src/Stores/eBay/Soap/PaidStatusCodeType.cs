namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaidStatusCodeType {
        
        /// <remarks/>
        NotPaid,
        
        /// <remarks/>
        BuyerHasNotCompletedCheckout,
        
        /// <remarks/>
        PaymentPendingWithPayPal,
        
        /// <remarks/>
        PaidWithPayPal,
        
        /// <remarks/>
        MarkedAsPaid,
        
        /// <remarks/>
        PaymentPendingWithEscrow,
        
        /// <remarks/>
        PaidWithEscrow,
        
        /// <remarks/>
        EscrowPaymentCancelled,
        
        /// <remarks/>
        PaymentPendingWithPaisaPay,
        
        /// <remarks/>
        PaidWithPaisaPay,
        
        /// <remarks/>
        PaymentPending,
        
        /// <remarks/>
        CustomCode,
    }
}
