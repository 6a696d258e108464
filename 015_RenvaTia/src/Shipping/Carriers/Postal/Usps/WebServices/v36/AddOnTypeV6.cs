namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public enum AddOnTypeV6 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-INS")]
        USAINS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COD")]
        USACOD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DC")]
        USADC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SC")]
        USASC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COM")]
        USACOM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CM")]
        USACM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RR")]
        USARR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRM")]
        USARRM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-REG")]
        USAREG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RD")]
        USARD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SH")]
        USASH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INS")]
        SCAINS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INSRM")]
        SCAINSRM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-HP")]
        SCAHP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SR")]
        USASR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NDW")]
        USANDW,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ESH")]
        USAESH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NND")]
        USANND,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRE")]
        USARRE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LANS")]
        USALANS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LAWS")]
        USALAWS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HM")]
        USAHM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CR")]
        USACR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-1030")]
        USA1030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASR")]
        USAASR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASRD")]
        USAASRD,
    }
}
