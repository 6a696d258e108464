namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum CustomsOptionType {
        
        /// <remarks/>
        COURTESY_RETURN_LABEL,
        
        /// <remarks/>
        EXHIBITION_TRADE_SHOW,
        
        /// <remarks/>
        FAULTY_ITEM,
        
        /// <remarks/>
        FOLLOWING_REPAIR,
        
        /// <remarks/>
        FOR_REPAIR,
        
        /// <remarks/>
        ITEM_FOR_LOAN,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        REJECTED,
        
        /// <remarks/>
        REPLACEMENT,
        
        /// <remarks/>
        TRIAL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum CustomsRoleType {
        
        /// <remarks/>
        EXPORTER,
        
        /// <remarks/>
        IMPORTER,
        
        /// <remarks/>
        LEGAL_AGENT,
        
        /// <remarks/>
        PRODUCER,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DangerousGoodsAccessibilityType {
        
        /// <remarks/>
        ACCESSIBLE,
        
        /// <remarks/>
        INACCESSIBLE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DangerousGoodsPackingOptionType {
        
        /// <remarks/>
        OVERPACK,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DayOfWeekType {
        
        /// <remarks/>
        FRI,
        
        /// <remarks/>
        MON,
        
        /// <remarks/>
        SAT,
        
        /// <remarks/>
        SUN,
        
        /// <remarks/>
        THU,
        
        /// <remarks/>
        TUE,
        
        /// <remarks/>
        WED,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DeletionControlType {
        
        /// <remarks/>
        DELETE_ALL_PACKAGES,
        
        /// <remarks/>
        DELETE_ENTIRE_CONSOLIDATION,
        
        /// <remarks/>
        DELETE_ONE_PACKAGE,
        
        /// <remarks/>
        LEGACY,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DestinationControlStatementType {
        
        /// <remarks/>
        DEPARTMENT_OF_COMMERCE,
        
        /// <remarks/>
        DEPARTMENT_OF_STATE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DocTabContentType {
        
        /// <remarks/>
        BARCODED,
        
        /// <remarks/>
        CUSTOM,
        
        /// <remarks/>
        MINIMUM,
        
        /// <remarks/>
        STANDARD,
        
        /// <remarks/>
        ZONE001,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DocTabZoneJustificationType {
        
        /// <remarks/>
        LEFT,
        
        /// <remarks/>
        RIGHT,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DocumentFormatOptionType {
        
        /// <remarks/>
        SUPPRESS_ADDITIONAL_LANGUAGES,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum DropoffType {
        
        /// <remarks/>
        BUSINESS_SERVICE_CENTER,
        
        /// <remarks/>
        DROP_BOX,
        
        /// <remarks/>
        REGULAR_PICKUP,
        
        /// <remarks/>
        REQUEST_COURIER,
        
        /// <remarks/>
        STATION,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum EMailNotificationRecipientType {
        
        /// <remarks/>
        BROKER,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        RECIPIENT,
        
        /// <remarks/>
        SHIPPER,
        
        /// <remarks/>
        THIRD_PARTY,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum EdtRequestType {
        
        /// <remarks/>
        ALL,
        
        /// <remarks/>
        NONE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum EdtTaxType {
        
        /// <remarks/>
        ADDITIONAL_TAXES,
        
        /// <remarks/>
        CONSULAR_INVOICE_FEE,
        
        /// <remarks/>
        CUSTOMS_SURCHARGES,
        
        /// <remarks/>
        DUTY,
        
        /// <remarks/>
        EXCISE_TAX,
        
        /// <remarks/>
        FOREIGN_EXCHANGE_TAX,
        
        /// <remarks/>
        GENERAL_SALES_TAX,
        
        /// <remarks/>
        IMPORT_LICENSE_FEE,
        
        /// <remarks/>
        INTERNAL_ADDITIONAL_TAXES,
        
        /// <remarks/>
        INTERNAL_SENSITIVE_PRODUCTS_TAX,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        SENSITIVE_PRODUCTS_TAX,
        
        /// <remarks/>
        STAMP_TAX,
        
        /// <remarks/>
        STATISTICAL_TAX,
        
        /// <remarks/>
        TRANSPORT_FACILITIES_TAX,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum EmailOptionType {
        
        /// <remarks/>
        SUPPRESS_ACCESS_EMAILS,
        
        /// <remarks/>
        SUPPRESS_ADDITIONAL_LANGUAGES,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum EnterpriseDocumentType {
        
        /// <remarks/>
        AIR_WAYBILL,
        
        /// <remarks/>
        CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        COMMERCIAL_INVOICE,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        PRO_FORMA_INVOICE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum EtdAttributeType {
        
        /// <remarks/>
        POST_SHIPMENT_UPLOAD_REQUESTED,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FedExLocationType {
        
        /// <remarks/>
        FEDEX_EXPRESS_STATION,
        
        /// <remarks/>
        FEDEX_FACILITY,
        
        /// <remarks/>
        FEDEX_FREIGHT_SERVICE_CENTER,
        
        /// <remarks/>
        FEDEX_GROUND_TERMINAL,
        
        /// <remarks/>
        FEDEX_HOME_DELIVERY_STATION,
        
        /// <remarks/>
        FEDEX_OFFICE,
        
        /// <remarks/>
        FEDEX_SHIPSITE,
        
        /// <remarks/>
        FEDEX_SMART_POST_HUB,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FreightBaseChargeCalculationType {
        
        /// <remarks/>
        BEYOND,
        
        /// <remarks/>
        LINE_ITEMS,
        
        /// <remarks/>
        UNIT_PRICING,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FreightChargeBasisType {
        
        /// <remarks/>
        CWT,
        
        /// <remarks/>
        FLAT,
        
        /// <remarks/>
        MINIMUM,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FreightClassType {
        
        /// <remarks/>
        CLASS_050,
        
        /// <remarks/>
        CLASS_055,
        
        /// <remarks/>
        CLASS_060,
        
        /// <remarks/>
        CLASS_065,
        
        /// <remarks/>
        CLASS_070,
        
        /// <remarks/>
        CLASS_077_5,
        
        /// <remarks/>
        CLASS_085,
        
        /// <remarks/>
        CLASS_092_5,
        
        /// <remarks/>
        CLASS_100,
        
        /// <remarks/>
        CLASS_110,
        
        /// <remarks/>
        CLASS_125,
        
        /// <remarks/>
        CLASS_150,
        
        /// <remarks/>
        CLASS_175,
        
        /// <remarks/>
        CLASS_200,
        
        /// <remarks/>
        CLASS_250,
        
        /// <remarks/>
        CLASS_300,
        
        /// <remarks/>
        CLASS_400,
        
        /// <remarks/>
        CLASS_500,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FreightCollectTermsType {
        
        /// <remarks/>
        NON_RECOURSE_SHIPPER_SIGNED,
        
        /// <remarks/>
        STANDARD,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FreightGuaranteeType {
        
        /// <remarks/>
        GUARANTEED_DATE,
        
        /// <remarks/>
        GUARANTEED_MORNING,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FreightOnValueType {
        
        /// <remarks/>
        CARRIER_RISK,
        
        /// <remarks/>
        OWN_RISK,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FreightRateQuoteType {
        
        /// <remarks/>
        AUTOMATED,
        
        /// <remarks/>
        MANUAL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum FreightShipmentRoleType {
        
        /// <remarks/>
        CONSIGNEE,
        
        /// <remarks/>
        SHIPPER,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum GroundDeliveryEligibilityType {
        
        /// <remarks/>
        ALTERNATE_DAY_SERVICE,
        
        /// <remarks/>
        CARTAGE_AGENT_DELIVERY,
        
        /// <remarks/>
        SATURDAY_DELIVERY,
        
        /// <remarks/>
        USPS_DELIVERY,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HazardousCommodityAttributeType {
        
        /// <remarks/>
        NOT_SUBJECT_TO_REGULATIONS,
        
        /// <remarks/>
        PLACARDED_VEHICLE_REQUIRED,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HazardousCommodityDescriptionProcessingOptionType {
        
        /// <remarks/>
        INCLUDE_SPECIAL_PROVISIONS,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HazardousCommodityLabelTextOptionType {
        
        /// <remarks/>
        APPEND,
        
        /// <remarks/>
        OVERRIDE,
        
        /// <remarks/>
        STANDARD,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HazardousCommodityOptionType {
        
        /// <remarks/>
        BATTERY,
        
        /// <remarks/>
        HAZARDOUS_MATERIALS,
        
        /// <remarks/>
        LIMITED_QUANTITIES_COMMODITIES,
        
        /// <remarks/>
        ORM_D,
        
        /// <remarks/>
        REPORTABLE_QUANTITIES,
        
        /// <remarks/>
        SMALL_QUANTITY_EXCEPTION,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HazardousCommodityPackingGroupType {
        
        /// <remarks/>
        DEFAULT,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        II,
        
        /// <remarks/>
        III,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HazardousCommodityQuantityType {
        
        /// <remarks/>
        GROSS,
        
        /// <remarks/>
        NET,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HazardousCommodityRegulationType {
        
        /// <remarks/>
        ADR,
        
        /// <remarks/>
        DOT,
        
        /// <remarks/>
        IATA,
        
        /// <remarks/>
        ORMD,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HazardousContainerPackingType {
        
        /// <remarks/>
        ALL_PACKED_IN_ONE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum HomeDeliveryPremiumType {
        
        /// <remarks/>
        APPOINTMENT,
        
        /// <remarks/>
        DATE_CERTAIN,
        
        /// <remarks/>
        EVENING,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum ImageId {
        
        /// <remarks/>
        IMAGE_1,
        
        /// <remarks/>
        IMAGE_2,
        
        /// <remarks/>
        IMAGE_3,
        
        /// <remarks/>
        IMAGE_4,
        
        /// <remarks/>
        IMAGE_5,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum InternationalControlledExportType {
        
        /// <remarks/>
        DEA_036,
        
        /// <remarks/>
        DEA_236,
        
        /// <remarks/>
        DEA_486,
        
        /// <remarks/>
        DSP_05,
        
        /// <remarks/>
        DSP_61,
        
        /// <remarks/>
        DSP_73,
        
        /// <remarks/>
        DSP_85,
        
        /// <remarks/>
        DSP_94,
        
        /// <remarks/>
        DSP_LICENSE_AGREEMENT,
        
        /// <remarks/>
        FROM_FOREIGN_TRADE_ZONE,
        
        /// <remarks/>
        WAREHOUSE_WITHDRAWAL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum InternationalDocumentContentType {
        
        /// <remarks/>
        DERIVED,
        
        /// <remarks/>
        DOCUMENTS_ONLY,
        
        /// <remarks/>
        NON_DOCUMENTS,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum LabelFormatType {
        
        /// <remarks/>
        COMMON2D,
        
        /// <remarks/>
        FEDEX_FREIGHT_STRAIGHT_BILL_OF_LADING,
        
        /// <remarks/>
        LABEL_DATA_ONLY,
        
        /// <remarks/>
        VICS_BILL_OF_LADING,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum LabelMaskableDataType {
        
        /// <remarks/>
        CUSTOMS_VALUE,
        
        /// <remarks/>
        DUTIES_AND_TAXES_PAYOR_ACCOUNT_NUMBER,
        
        /// <remarks/>
        SECONDARY_BARCODE,
        
        /// <remarks/>
        SHIPPER_ACCOUNT_NUMBER,
        
        /// <remarks/>
        TERMS_AND_CONDITIONS,
        
        /// <remarks/>
        TRANSPORTATION_CHARGES_PAYOR_ACCOUNT_NUMBER,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum LabelOrderType {
        
        /// <remarks/>
        SHIPPING_LABEL_FIRST,
        
        /// <remarks/>
        SHIPPING_LABEL_LAST,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum LabelPrintingOrientationType {
        
        /// <remarks/>
        BOTTOM_EDGE_OF_TEXT_FIRST,
        
        /// <remarks/>
        TOP_EDGE_OF_TEXT_FIRST,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum LabelRotationType {
        
        /// <remarks/>
        LEFT,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        RIGHT,
        
        /// <remarks/>
        UPSIDE_DOWN,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum LabelStockType {
        
        /// <remarks/>
        PAPER_4X6,
        
        /// <remarks/>
        PAPER_4X8,
        
        /// <remarks/>
        PAPER_4X9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PAPER_7X4.75")]
        PAPER_7X475,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PAPER_8.5X11_BOTTOM_HALF_LABEL")]
        PAPER_85X11_BOTTOM_HALF_LABEL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PAPER_8.5X11_TOP_HALF_LABEL")]
        PAPER_85X11_TOP_HALF_LABEL,
        
        /// <remarks/>
        PAPER_LETTER,
        
        /// <remarks/>
        STOCK_4X6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("STOCK_4X6.75_LEADING_DOC_TAB")]
        STOCK_4X675_LEADING_DOC_TAB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("STOCK_4X6.75_TRAILING_DOC_TAB")]
        STOCK_4X675_TRAILING_DOC_TAB,
        
        /// <remarks/>
        STOCK_4X8,
        
        /// <remarks/>
        STOCK_4X9_LEADING_DOC_TAB,
        
        /// <remarks/>
        STOCK_4X9_TRAILING_DOC_TAB,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum LiabilityCoverageType {
        
        /// <remarks/>
        NEW,
        
        /// <remarks/>
        USED_OR_RECONDITIONED,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum LinearUnits {
        
        /// <remarks/>
        CM,
        
        /// <remarks/>
        IN,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum MinimumChargeType {
        
        /// <remarks/>
        CUSTOMER,
        
        /// <remarks/>
        CUSTOMER_FREIGHT_WEIGHT,
        
        /// <remarks/>
        EARNED_DISCOUNT,
        
        /// <remarks/>
        MIXED,
        
        /// <remarks/>
        RATE_SCALE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NaftaImporterSpecificationType {
        
        /// <remarks/>
        IMPORTER_OF_RECORD,
        
        /// <remarks/>
        RECIPIENT,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        VARIOUS,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NaftaNetCostMethodCode {
        
        /// <remarks/>
        NC,
        
        /// <remarks/>
        NO,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NaftaPreferenceCriterionCode {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        F,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NaftaProducerDeterminationCode {
        
        /// <remarks/>
        NO_1,
        
        /// <remarks/>
        NO_2,
        
        /// <remarks/>
        NO_3,
        
        /// <remarks/>
        YES,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NaftaProducerSpecificationType {
        
        /// <remarks/>
        AVAILABLE_UPON_REQUEST,
        
        /// <remarks/>
        MULTIPLE_SPECIFIED,
        
        /// <remarks/>
        SAME,
        
        /// <remarks/>
        SINGLE_SPECIFIED,
        
        /// <remarks/>
        UNKNOWN,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NetExplosiveClassificationType {
        
        /// <remarks/>
        NET_EXPLOSIVE_CONTENT,
        
        /// <remarks/>
        NET_EXPLOSIVE_MASS,
        
        /// <remarks/>
        NET_EXPLOSIVE_QUANTITY,
        
        /// <remarks/>
        NET_EXPLOSIVE_WEIGHT,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NotificationEventType {
        
        /// <remarks/>
        ON_DELIVERY,
        
        /// <remarks/>
        ON_ESTIMATED_DELIVERY,
        
        /// <remarks/>
        ON_EXCEPTION,
        
        /// <remarks/>
        ON_SHIPMENT,
        
        /// <remarks/>
        ON_TENDER,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NotificationFormatType {
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        TEXT,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NotificationSeverityType {
        
        /// <remarks/>
        ERROR,
        
        /// <remarks/>
        FAILURE,
        
        /// <remarks/>
        NOTE,
        
        /// <remarks/>
        SUCCESS,
        
        /// <remarks/>
        WARNING,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum NotificationType {
        
        /// <remarks/>
        EMAIL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum OversizeClassType {
        
        /// <remarks/>
        OVERSIZE_1,
        
        /// <remarks/>
        OVERSIZE_2,
        
        /// <remarks/>
        OVERSIZE_3,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PackageSpecialServiceType {
        
        /// <remarks/>
        ALCOHOL,
        
        /// <remarks/>
        APPOINTMENT_DELIVERY,
        
        /// <remarks/>
        BATTERY,
        
        /// <remarks/>
        COD,
        
        /// <remarks/>
        DANGEROUS_GOODS,
        
        /// <remarks/>
        DRY_ICE,
        
        /// <remarks/>
        NON_STANDARD_CONTAINER,
        
        /// <remarks/>
        PRIORITY_ALERT,
        
        /// <remarks/>
        SIGNATURE_OPTION,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PackagingType {
        
        /// <remarks/>
        FEDEX_10KG_BOX,
        
        /// <remarks/>
        FEDEX_25KG_BOX,
        
        /// <remarks/>
        FEDEX_BOX,
        
        /// <remarks/>
        FEDEX_ENVELOPE,
        
        /// <remarks/>
        FEDEX_EXTRA_LARGE_BOX,
        
        /// <remarks/>
        FEDEX_LARGE_BOX,
        
        /// <remarks/>
        FEDEX_MEDIUM_BOX,
        
        /// <remarks/>
        FEDEX_PAK,
        
        /// <remarks/>
        FEDEX_SMALL_BOX,
        
        /// <remarks/>
        FEDEX_TUBE,
        
        /// <remarks/>
        YOUR_PACKAGING,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PageQuadrantType {
        
        /// <remarks/>
        BOTTOM_LEFT,
        
        /// <remarks/>
        BOTTOM_RIGHT,
        
        /// <remarks/>
        TOP_LEFT,
        
        /// <remarks/>
        TOP_RIGHT,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PaymentType {
        
        /// <remarks/>
        ACCOUNT,
        
        /// <remarks/>
        COLLECT,
        
        /// <remarks/>
        RECIPIENT,
        
        /// <remarks/>
        SENDER,
        
        /// <remarks/>
        THIRD_PARTY,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PendingShipmentProcessingOptionType {
        
        /// <remarks/>
        ALLOW_MODIFICATIONS,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PendingShipmentType {
        
        /// <remarks/>
        EMAIL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PhysicalFormType {
        
        /// <remarks/>
        GAS,
        
        /// <remarks/>
        LIQUID,
        
        /// <remarks/>
        SOLID,
        
        /// <remarks/>
        SPECIAL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PhysicalPackagingType {
        
        /// <remarks/>
        BAG,
        
        /// <remarks/>
        BARREL,
        
        /// <remarks/>
        BASKET,
        
        /// <remarks/>
        BOX,
        
        /// <remarks/>
        BUCKET,
        
        /// <remarks/>
        BUNDLE,
        
        /// <remarks/>
        CARTON,
        
        /// <remarks/>
        CASE,
        
        /// <remarks/>
        CONTAINER,
        
        /// <remarks/>
        CRATE,
        
        /// <remarks/>
        CYLINDER,
        
        /// <remarks/>
        DRUM,
        
        /// <remarks/>
        ENVELOPE,
        
        /// <remarks/>
        HAMPER,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        PAIL,
        
        /// <remarks/>
        PALLET,
        
        /// <remarks/>
        PIECE,
        
        /// <remarks/>
        REEL,
        
        /// <remarks/>
        ROLL,
        
        /// <remarks/>
        SKID,
        
        /// <remarks/>
        TANK,
        
        /// <remarks/>
        TUBE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PickupRequestSourceType {
        
        /// <remarks/>
        AUTOMATION,
        
        /// <remarks/>
        CUSTOMER_SERVICE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v21")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    public enum PickupRequestType {
        
        /// <remarks/>
        FUTURE_DAY,
        
        /// <remarks/>
        SAME_DAY,
    }
}
