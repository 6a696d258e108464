namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ShipmentStatusV2 {
        
        /// <remarks/>
        Printed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("In Transit")]
        InTransit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Received at Opening Unit")]
        ReceivedatOpeningUnit,
        
        /// <remarks/>
        Delivered,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Pending Refund")]
        PendingRefund,
        
        /// <remarks/>
        Refunded,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Unprinted,
        
        /// <remarks/>
        Expired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Recipient Action Required")]
        RecipientActionRequired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Action Required")]
        ActionRequired,
    }
}
