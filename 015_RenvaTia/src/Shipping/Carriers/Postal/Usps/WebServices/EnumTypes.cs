using System;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    public enum AddOnTypeV14 {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-PR")]
        USAPR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HFPU")]
        USAHFPU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-POU")]
        SCAPOU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SAT")]
        CARASAT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-RES")]
        CARARES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-NSP")]
        CARANSP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ISR")]
        CARAISR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DSR")]
        CARADSR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ASR")]
        CARAASR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DDP")]
        USADDP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-POUR")]
        USAPOUR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    public enum AddOnTypeV15 {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-PR")]
        USAPR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HFPU")]
        USAHFPU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-POU")]
        SCAPOU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SAT")]
        CARASAT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-RES")]
        CARARES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-NSP")]
        CARANSP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ISR")]
        CARAISR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DSR")]
        CARADSR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ASR")]
        CARAASR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DDP")]
        USADDP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-POUR")]
        USAPOUR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PG-A-INS")]
        PGAINS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    public enum PackageTypeV9 {
        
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
    }
}
