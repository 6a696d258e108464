namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum SurchargeTypeV6 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-ER")]
        SURAER,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-EV")]
        SURAEV,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-FUEL")]
        SURAFUEL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-OS")]
        SURAOS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-OW")]
        SURAOW,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-RAD")]
        SURARAD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-RD")]
        SURARD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-AHS")]
        SURAAHS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-NCS")]
        SURANCS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-DAS")]
        SURADAS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-DAE")]
        SURADAE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-RAE")]
        SURARAE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-NM")]
        SURANM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-NSDIM1")]
        SURANSDIM1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-NSDIM2")]
        SURANSDIM2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-NSVOL")]
        SURANSVOL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-SHIP")]
        SURASHIP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-MAIL")]
        SURAMAIL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-ES")]
        SURAES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-MM")]
        SURAMM,
    }
}
