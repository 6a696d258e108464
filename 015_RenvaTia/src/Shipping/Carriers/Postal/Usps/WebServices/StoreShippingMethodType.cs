namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum StoreShippingMethodType {
        
        /// <remarks/>
        Basic,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Expedited,
        
        /// <remarks/>
        Rush,
    }
}
