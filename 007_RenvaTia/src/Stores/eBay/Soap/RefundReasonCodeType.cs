namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum RefundReasonCodeType {
        
        /// <remarks/>
        CannotShipProduct,
        
        /// <remarks/>
        WrongItemShipped,
        
        /// <remarks/>
        ItemBadQuality,
        
        /// <remarks/>
        ItemDamaged,
        
        /// <remarks/>
        BuyerRemorse,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        CustomCode,
    }
}
