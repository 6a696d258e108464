namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
    public enum PackageTypeV10 {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Postcard,
        
        /// <remarks/>
        Letter,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Large Envelope or Flat")]
        LargeEnvelopeorFlat,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Thick Envelope")]
        ThickEnvelope,
        
        /// <remarks/>
        Package,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Flat Rate Box")]
        FlatRateBox,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Small Flat Rate Box")]
        SmallFlatRateBox,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Large Flat Rate Box")]
        LargeFlatRateBox,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Flat Rate Envelope")]
        FlatRateEnvelope,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Flat Rate Padded Envelope")]
        FlatRatePaddedEnvelope,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Large Package")]
        LargePackage,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Oversized Package")]
        OversizedPackage,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Regional Rate Box A")]
        RegionalRateBoxA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Regional Rate Box B")]
        RegionalRateBoxB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Legal Flat Rate Envelope")]
        LegalFlatRateEnvelope,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Regional Rate Box C")]
        RegionalRateBoxC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OpenAndDistribute Half Tray Box")]
        OpenAndDistributeHalfTrayBox,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OpenAndDistribute Full Tray Box")]
        OpenAndDistributeFullTrayBox,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OpenAndDistribute EMM Tray Box")]
        OpenAndDistributeEMMTrayBox,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OpenAndDistribute Flat Tub Tray Box")]
        OpenAndDistributeFlatTubTrayBox,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Express Envelope")]
        ExpressEnvelope,
        
        /// <remarks/>
        Documents,
        
        /// <remarks/>
        Envelope,
        
        /// <remarks/>
        Pak,

        [System.Xml.Serialization.XmlEnumAttribute("10 KG Box")]
        Item10KGBox,

        [System.Xml.Serialization.XmlEnumAttribute("25 KG Box")]
        Item25KGBox,

        [System.Xml.Serialization.XmlEnumAttribute("Express Box Large")]
        ExpressBoxLarge,

        [System.Xml.Serialization.XmlEnumAttribute("Express Box Medium")]
        ExpressBoxMedium,

        [System.Xml.Serialization.XmlEnumAttribute("Express Box Small")]
        ExpressBoxSmall,

        /// <remarks/>
        Tube,
    }
}
