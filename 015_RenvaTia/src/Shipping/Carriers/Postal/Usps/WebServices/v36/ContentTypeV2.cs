namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public enum ContentTypeV2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Commercial Sample")]
        CommercialSample,
        
        /// <remarks/>
        Gift,
        
        /// <remarks/>
        Document,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Returned Goods")]
        ReturnedGoods,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Merchandise,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Humanitarian Donation")]
        HumanitarianDonation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dangerous Goods")]
        DangerousGoods,
    }
}
