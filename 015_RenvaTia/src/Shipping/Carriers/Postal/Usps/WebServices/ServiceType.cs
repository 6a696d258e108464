namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum ServiceType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-FC")]
        USFC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-PM")]
        USPM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-XM")]
        USXM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-MM")]
        USMM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-BP")]
        USBP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-LM")]
        USLM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-EMI")]
        USEMI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-PMI")]
        USPMI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-FCI")]
        USFCI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-CM")]
        USCM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-PS")]
        USPS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-PE")]
        DHLPE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-PG")]
        DHLPG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-BPME")]
        DHLBPME,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-BPMG")]
        DHLBPMG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-MPE")]
        DHLMPE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-MPG")]
        DHLMPG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AS-IPA")]
        ASIPA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AS-ISAL")]
        ASISAL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AS-EPKT")]
        ASEPKT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-PIPA")]
        DHLPIPA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GG-IPA")]
        GGIPA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GG-ISAL")]
        GGISAL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GG-EPKT")]
        GGEPKT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IBC-IPA")]
        IBCIPA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IBC-ISAL")]
        IBCISAL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IBC-EPKT")]
        IBCEPKT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RRD-IPA")]
        RRDIPA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RRD-ISAL")]
        RRDISAL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RRD-EPKT")]
        RRDEPKT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AS-GNRC")]
        ASGNRC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GG-GNRC")]
        GGGNRC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RRD-GNRC")]
        RRDGNRC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPE")]
        SCGPE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPP")]
        SCGPP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPESS")]
        SCGPESS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPPSS")]
        SCGPPSS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-EWW")]
        DHLEWW,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-GD")]
        FXGD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-HD")]
        FXHD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-2D")]
        FX2D,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-ES")]
        FXES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-SO")]
        FXSO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-PO")]
        FXPO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-GDI")]
        FXGDI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-EI")]
        FXEI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-PI")]
        FXPI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPLSS")]
        SCGPLSS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-RG")]
        USRG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPL")]
        SCGPL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-NDAE")]
        UPSNDAE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-NDA")]
        UPSNDA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-NDAS")]
        UPSNDAS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-2DAA")]
        UPS2DAA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-2DA")]
        UPS2DA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-3DS")]
        UPS3DS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-GD")]
        UPSGD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-SD")]
        UPSSD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-WES")]
        UPSWES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-WESP")]
        UPSWESP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-WED")]
        UPSWED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-WSR")]
        UPSWSR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPFCI")]
        SCGPFCI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPFCISS")]
        SCGPFCISS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPPMI")]
        SCGPPMI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPPMISS")]
        SCGPPMISS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPEMI")]
        SCGPEMI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPEMISS")]
        SCGPEMISS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPFCSS")]
        SCGPFCSS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPPSSS")]
        SCGPPSSS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-PM")]
        CPPM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-XP")]
        CPXP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-EP")]
        CPEP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-RP")]
        CPRP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-PMW")]
        CPPMW,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-PMWU")]
        CPPMWU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-XPI")]
        CPXPI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-XPU")]
        CPXPU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-EPU")]
        CPEPU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-TPI")]
        CPTPI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-TPU")]
        CPTPU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-SPIA")]
        CPSPIA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-SPIS")]
        CPSPIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-SPUA")]
        CPSPUA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-IPA")]
        CPIPA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CP-IPS")]
        CPIPS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-2DAM")]
        FX2DAM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-FO")]
        FXFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FX-FI")]
        FXFI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-RETURN")]
        USRETURN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-PIPL")]
        DHLPIPL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-PIS")]
        DHLPIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-PI")]
        DHLPI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-PID")]
        DHLPID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DHL-PEM")]
        DHLPEM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UPS-GDS")]
        UPSGDS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-GA")]
        USGA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPG")]
        SCGPG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPED")]
        SCGPED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-2DP")]
        SC2DP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPRETURN")]
        SCGPRETURN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPGDEGA")]
        SCGPGDEGA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-GPGDEPM")]
        SCGPGDEPM,
    }
}
