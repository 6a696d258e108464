namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.OpenShip {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using RenvaTia.Shipping.Carriers.FedEx.WebServices;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum NotificationFormatType {
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        TEXT,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum NotificationType {
        
        /// <remarks/>
        EMAIL,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum OversizeClassType {
        
        /// <remarks/>
        OVERSIZE_1,
        
        /// <remarks/>
        OVERSIZE_2,
        
        /// <remarks/>
        OVERSIZE_3,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum PendingShipmentProcessingOptionType {
        
        /// <remarks/>
        ALLOW_MODIFICATIONS,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum PendingShipmentType {
        
        /// <remarks/>
        EMAIL,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum PickupRequestSourceType {
        
        /// <remarks/>
        AUTOMATION,
        
        /// <remarks/>
        CUSTOMER_SERVICE,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum PickupRequestType {
        
        /// <remarks/>
        FUTURE_DAY,
        
        /// <remarks/>
        SAME_DAY,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum PricingCodeType {
        
        /// <remarks/>
        ACTUAL,
        
        /// <remarks/>
        ALTERNATE,
        
        /// <remarks/>
        BASE,
        
        /// <remarks/>
        HUNDREDWEIGHT,
        
        /// <remarks/>
        HUNDREDWEIGHT_ALTERNATE,
        
        /// <remarks/>
        INTERNATIONAL_DISTRIBUTION,
        
        /// <remarks/>
        INTERNATIONAL_ECONOMY_SERVICE,
        
        /// <remarks/>
        LTL_FREIGHT,
        
        /// <remarks/>
        PACKAGE,
        
        /// <remarks/>
        SHIPMENT,
        
        /// <remarks/>
        SHIPMENT_FIVE_POUND_OPTIONAL,
        
        /// <remarks/>
        SHIPMENT_OPTIONAL,
        
        /// <remarks/>
        SPECIAL,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum PrintedReferenceType {
        
        /// <remarks/>
        BILL_OF_LADING,
        
        /// <remarks/>
        CONSIGNEE_ID_NUMBER,
        
        /// <remarks/>
        SHIPPER_ID_NUMBER,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum PriorityAlertEnhancementType {
        
        /// <remarks/>
        PRIORITY_ALERT_PLUS,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum PurposeOfShipmentType {
        
        /// <remarks/>
        GIFT,
        
        /// <remarks/>
        NOT_SOLD,
        
        /// <remarks/>
        PERSONAL_EFFECTS,
        
        /// <remarks/>
        REPAIR_AND_RETURN,
        
        /// <remarks/>
        SAMPLE,
        
        /// <remarks/>
        SOLD,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RadioactiveContainerClassType {
        
        /// <remarks/>
        EXCEPTED_PACKAGE,
        
        /// <remarks/>
        INDUSTRIAL_IP1,
        
        /// <remarks/>
        INDUSTRIAL_IP2,
        
        /// <remarks/>
        INDUSTRIAL_IP3,
        
        /// <remarks/>
        TYPE_A,
        
        /// <remarks/>
        TYPE_B_M,
        
        /// <remarks/>
        TYPE_B_U,
        
        /// <remarks/>
        TYPE_C,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RadioactiveLabelType {
        
        /// <remarks/>
        III_YELLOW,
        
        /// <remarks/>
        II_YELLOW,
        
        /// <remarks/>
        I_WHITE,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RadioactivityUnitOfMeasure {
        
        /// <remarks/>
        BQ,
        
        /// <remarks/>
        GBQ,
        
        /// <remarks/>
        KBQ,
        
        /// <remarks/>
        MBQ,
        
        /// <remarks/>
        PBQ,
        
        /// <remarks/>
        TBQ,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RateDimensionalDivisorType {
        
        /// <remarks/>
        COUNTRY,
        
        /// <remarks/>
        CUSTOMER,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        PRODUCT,
        
        /// <remarks/>
        WAIVED,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RateDiscountType {
        
        /// <remarks/>
        BONUS,
        
        /// <remarks/>
        COUPON,
        
        /// <remarks/>
        EARNED,
        
        /// <remarks/>
        INCENTIVE,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        VOLUME,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RateElementBasisType {
        
        /// <remarks/>
        BASE_CHARGE,
        
        /// <remarks/>
        NET_CHARGE,
        
        /// <remarks/>
        NET_CHARGE_EXCLUDING_TAXES,
        
        /// <remarks/>
        NET_FREIGHT,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RateRequestType {
        
        /// <remarks/>
        LIST,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        PREFERRED,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RateTypeBasisType {
        
        /// <remarks/>
        ACCOUNT,
        
        /// <remarks/>
        LIST,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RatedWeightMethod {
        
        /// <remarks/>
        ACTUAL,
        
        /// <remarks/>
        AVERAGE_PACKAGE_WEIGHT_MINIMUM,
        
        /// <remarks/>
        BALLOON,
        
        /// <remarks/>
        DEFAULT_WEIGHT_APPLIED,
        
        /// <remarks/>
        DIM,
        
        /// <remarks/>
        FREIGHT_MINIMUM,
        
        /// <remarks/>
        MIXED,
        
        /// <remarks/>
        OVERSIZE,
        
        /// <remarks/>
        OVERSIZE_1,
        
        /// <remarks/>
        OVERSIZE_2,
        
        /// <remarks/>
        OVERSIZE_3,
        
        /// <remarks/>
        PACKAGING_MINIMUM,
        
        /// <remarks/>
        WEIGHT_BREAK,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RebateType {
        
        /// <remarks/>
        BONUS,
        
        /// <remarks/>
        EARNED,
        
        /// <remarks/>
        OTHER,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RecipientCustomsIdType {
        
        /// <remarks/>
        COMPANY,
        
        /// <remarks/>
        INDIVIDUAL,
        
        /// <remarks/>
        PASSPORT,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RecommendedDocumentType {
        
        /// <remarks/>
        ANTIQUE_STATEMENT_EUROPEAN_UNION,
        
        /// <remarks/>
        ANTIQUE_STATEMENT_UNITED_STATES,
        
        /// <remarks/>
        ASSEMBLER_DECLARATION,
        
        /// <remarks/>
        BEARING_WORKSHEET,
        
        /// <remarks/>
        CERTIFICATE_OF_SHIPMENTS_TO_SYRIA,
        
        /// <remarks/>
        COMMERCIAL_INVOICE_FOR_THE_CARIBBEAN_COMMON_MARKET,
        
        /// <remarks/>
        CONIFEROUS_SOLID_WOOD_PACKAGING_MATERIAL_TO_THE_PEOPLES_REPUBLIC_OF_CHINA,
        
        /// <remarks/>
        DECLARATION_FOR_FREE_ENTRY_OF_RETURNED_AMERICAN_PRODUCTS,
        
        /// <remarks/>
        DECLARATION_OF_BIOLOGICAL_STANDARDS,
        
        /// <remarks/>
        DECLARATION_OF_IMPORTED_ELECTRONIC_PRODUCTS_SUBJECT_TO_RADIATION_CONTROL_STANDARD,
        
        /// <remarks/>
        ELECTRONIC_INTEGRATED_CIRCUIT_WORKSHEET,
        
        /// <remarks/>
        FILM_AND_VIDEO_CERTIFICATE,
        
        /// <remarks/>
        INTERIM_FOOTWEAR_INVOICE,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN_CANADA_ENGLISH,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN_CANADA_FRENCH,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN_SPANISH,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN_UNITED_STATES,
        
        /// <remarks/>
        PACKING_LIST,
        
        /// <remarks/>
        PRINTED_CIRCUIT_BOARD_WORKSHEET,
        
        /// <remarks/>
        REPAIRED_WATCH_BREAKOUT_WORKSHEET,
        
        /// <remarks/>
        STATEMENT_REGARDING_THE_IMPORT_OF_RADIO_FREQUENCY_DEVICES,
        
        /// <remarks/>
        TOXIC_SUBSTANCES_CONTROL_ACT,
        
        /// <remarks/>
        UNITED_STATES_CARIBBEAN_BASIN_TRADE_PARTNERSHIP_ACT_CERTIFICATE_OF_ORIGIN_NON_TEXTILES,
        
        /// <remarks/>
        UNITED_STATES_CARIBBEAN_BASIN_TRADE_PARTNERSHIP_ACT_CERTIFICATE_OF_ORIGIN_TEXTILES,
        
        /// <remarks/>
        UNITED_STATES_NEW_WATCH_WORKSHEET,
        
        /// <remarks/>
        UNITED_STATES_WATCH_REPAIR_DECLARATION,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RegulatoryControlType {
        
        /// <remarks/>
        EU_CIRCULATION,
        
        /// <remarks/>
        FOOD_OR_PERISHABLE,
        
        /// <remarks/>
        NAFTA,
        
        /// <remarks/>
        NOT_APPLICABLE_FOR_LOW_CUSTOMS_VALUE_EXCEPTION,
        
        /// <remarks/>
        NOT_IN_FREE_CIRCULATION,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RegulatoryLabelType {
        
        /// <remarks/>
        ALCOHOL_SHIPMENT_LABEL,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RelativeVerticalPositionType {
        
        /// <remarks/>
        ABOVE,
        
        /// <remarks/>
        BELOW,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RequestedConsolidationDocumentType {
        
        /// <remarks/>
        COMMODITIES_BY_TRACKING_NUMBER_REPORT,
        
        /// <remarks/>
        CONDENSED_CRN_REPORT,
        
        /// <remarks/>
        CONSOLIDATED_COMMERCIAL_INVOICE,
        
        /// <remarks/>
        CONSOLIDATED_CUSTOMS_LINEHAUL_REPORT,
        
        /// <remarks/>
        CONSOLIDATED_PARTY_REPORT,
        
        /// <remarks/>
        CONSOLIDATED_SOLD_TO_SUMMARY_REPORT,
        
        /// <remarks/>
        CRN_REPORT,
        
        /// <remarks/>
        CUSTOMS_PACKING_LIST,
        
        /// <remarks/>
        CUSTOM_CONSOLIDATION_DOCUMENT,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RequestedShippingDocumentType {
        
        /// <remarks/>
        CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        COMMERCIAL_INVOICE,
        
        /// <remarks/>
        CUSTOMER_SPECIFIED_LABELS,
        
        /// <remarks/>
        CUSTOM_PACKAGE_DOCUMENT,
        
        /// <remarks/>
        CUSTOM_SHIPMENT_DOCUMENT,
        
        /// <remarks/>
        DANGEROUS_GOODS_SHIPPERS_DECLARATION,
        
        /// <remarks/>
        EXPORT_DECLARATION,
        
        /// <remarks/>
        FREIGHT_ADDRESS_LABEL,
        
        /// <remarks/>
        GENERAL_AGENCY_AGREEMENT,
        
        /// <remarks/>
        LABEL,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        OP_900,
        
        /// <remarks/>
        PRO_FORMA_INVOICE,
        
        /// <remarks/>
        RETURN_INSTRUCTIONS,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RequiredDocumentType {
        
        /// <remarks/>
        AIR_WAYBILL,
        
        /// <remarks/>
        CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        COMMERCIAL_INVOICE,
        
        /// <remarks/>
        COMMERCIAL_OR_PRO_FORMA_INVOICE,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        PRO_FORMA_INVOICE,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RequirementType {
        
        /// <remarks/>
        OPTIONAL,
        
        /// <remarks/>
        PROHIBITED,
        
        /// <remarks/>
        REQUIRED,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ReturnEMailAllowedSpecialServiceType {
        
        /// <remarks/>
        SATURDAY_DELIVERY,
        
        /// <remarks/>
        SATURDAY_PICKUP,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ReturnType {
        
        /// <remarks/>
        FEDEX_TAG,
        
        /// <remarks/>
        PENDING,
        
        /// <remarks/>
        PRINT_RETURN_LABEL,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ReturnedConsolidationDocumentType {
        
        /// <remarks/>
        COMMODITIES_BY_TRACKING_NUMBER_REPORT,
        
        /// <remarks/>
        CONDENSED_CRN_REPORT,
        
        /// <remarks/>
        CONSOLIDATED_COMMERCIAL_INVOICE,
        
        /// <remarks/>
        CONSOLIDATED_CUSTOMS_LINEHAUL_REPORT,
        
        /// <remarks/>
        CONSOLIDATED_SOLD_TO_SUMMARY_REPORT,
        
        /// <remarks/>
        CRN_REPORT,
        
        /// <remarks/>
        CUSTOMS_PACKING_LIST,
        
        /// <remarks/>
        CUSTOM_CONSOLIDATION_DOCUMENT,
        
        /// <remarks/>
        LOW_CUSTOMS_VALUE_EXCEPTION_PARTY_REPORT,
        
        /// <remarks/>
        STANDARD_BROKER_CLEARANCE_PARTY_REPORT,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ReturnedRateType {
        
        /// <remarks/>
        INCENTIVE,
        
        /// <remarks/>
        NEGOTIATED,
        
        /// <remarks/>
        PAYOR_ACCOUNT_PACKAGE,
        
        /// <remarks/>
        PAYOR_ACCOUNT_SHIPMENT,
        
        /// <remarks/>
        PAYOR_LIST_PACKAGE,
        
        /// <remarks/>
        PAYOR_LIST_SHIPMENT,
        
        /// <remarks/>
        PREFERRED_ACCOUNT_PACKAGE,
        
        /// <remarks/>
        PREFERRED_ACCOUNT_SHIPMENT,
        
        /// <remarks/>
        PREFERRED_LIST_PACKAGE,
        
        /// <remarks/>
        PREFERRED_LIST_SHIPMENT,
        
        /// <remarks/>
        PREFERRED_NEGOTIATED,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ReturnedShippingDocumentType {
        
        /// <remarks/>
        AUXILIARY_LABEL,
        
        /// <remarks/>
        CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        COD_AND_DELIVERY_ON_INVOICE_ACCEPTANCE_RETURN_2_D_BARCODE,
        
        /// <remarks/>
        COD_AND_DELIVERY_ON_INVOICE_ACCEPTANCE_RETURN_LABEL,
        
        /// <remarks/>
        COD_RETURN_2_D_BARCODE,
        
        /// <remarks/>
        COD_RETURN_LABEL,
        
        /// <remarks/>
        COMMERCIAL_INVOICE,
        
        /// <remarks/>
        CUSTOM_PACKAGE_DOCUMENT,
        
        /// <remarks/>
        CUSTOM_SHIPMENT_DOCUMENT,
        
        /// <remarks/>
        DANGEROUS_GOODS_SHIPPERS_DECLARATION,
        
        /// <remarks/>
        DELIVERY_ON_INVOICE_ACCEPTANCE_RETURN_2_D_BARCODE,
        
        /// <remarks/>
        DELIVERY_ON_INVOICE_ACCEPTANCE_RETURN_LABEL,
        
        /// <remarks/>
        ETD_LABEL,
        
        /// <remarks/>
        EXPORT_DECLARATION,
        
        /// <remarks/>
        FREIGHT_ADDRESS_LABEL,
        
        /// <remarks/>
        GENERAL_AGENCY_AGREEMENT,
        
        /// <remarks/>
        GROUND_BARCODE,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        OP_900,
        
        /// <remarks/>
        OUTBOUND_2_D_BARCODE,
        
        /// <remarks/>
        OUTBOUND_LABEL,
        
        /// <remarks/>
        PRO_FORMA_INVOICE,
        
        /// <remarks/>
        RECIPIENT_ADDRESS_BARCODE,
        
        /// <remarks/>
        RECIPIENT_POSTAL_BARCODE,
        
        /// <remarks/>
        RETURN_INSTRUCTIONS,
        
        /// <remarks/>
        TERMS_AND_CONDITIONS,
        
        /// <remarks/>
        USPS_BARCODE,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum RotationType {
        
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum SecondaryBarcodeType {
        
        /// <remarks/>
        COMMON_2D,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        SSCC_18,
        
        /// <remarks/>
        USPS,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ServiceCategoryType {
        
        /// <remarks/>
        EXPRESS_FREIGHT,
        
        /// <remarks/>
        EXPRESS_PARCEL,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ServiceType {
        
        /// <remarks/>
        EUROPE_FIRST_INTERNATIONAL_PRIORITY,
        
        /// <remarks/>
        FEDEX_1_DAY_FREIGHT,
        
        /// <remarks/>
        FEDEX_2_DAY,
        
        /// <remarks/>
        FEDEX_2_DAY_AM,
        
        /// <remarks/>
        FEDEX_2_DAY_FREIGHT,
        
        /// <remarks/>
        FEDEX_3_DAY_FREIGHT,
        
        /// <remarks/>
        FEDEX_DISTANCE_DEFERRED,
        
        /// <remarks/>
        FEDEX_EXPRESS_SAVER,
        
        /// <remarks/>
        FEDEX_FIRST_FREIGHT,
        
        /// <remarks/>
        FEDEX_FREIGHT_ECONOMY,
        
        /// <remarks/>
        FEDEX_FREIGHT_PRIORITY,
        
        /// <remarks/>
        FEDEX_GROUND,
        
        /// <remarks/>
        FEDEX_NEXT_DAY_AFTERNOON,
        
        /// <remarks/>
        FEDEX_NEXT_DAY_EARLY_MORNING,
        
        /// <remarks/>
        FEDEX_NEXT_DAY_END_OF_DAY,
        
        /// <remarks/>
        FEDEX_NEXT_DAY_FREIGHT,
        
        /// <remarks/>
        FEDEX_NEXT_DAY_MID_MORNING,
        
        /// <remarks/>
        FIRST_OVERNIGHT,
        
        /// <remarks/>
        GROUND_HOME_DELIVERY,
        
        /// <remarks/>
        INTERNATIONAL_DISTRIBUTION_FREIGHT,
        
        /// <remarks/>
        INTERNATIONAL_ECONOMY,
        
        /// <remarks/>
        INTERNATIONAL_ECONOMY_DISTRIBUTION,
        
        /// <remarks/>
        INTERNATIONAL_ECONOMY_FREIGHT,
        
        /// <remarks/>
        INTERNATIONAL_FIRST,
        
        /// <remarks/>
        INTERNATIONAL_PRIORITY,
        
        /// <remarks/>
        INTERNATIONAL_PRIORITY_DISTRIBUTION,
        
        /// <remarks/>
        INTERNATIONAL_PRIORITY_EXPRESS,
        
        /// <remarks/>
        INTERNATIONAL_PRIORITY_FREIGHT,
        
        /// <remarks/>
        PRIORITY_OVERNIGHT,
        
        /// <remarks/>
        SAME_DAY,
        
        /// <remarks/>
        SAME_DAY_CITY,
        
        /// <remarks/>
        SMART_POST,
        
        /// <remarks/>
        STANDARD_OVERNIGHT,
        
        /// <remarks/>
        TRANSBORDER_DISTRIBUTION_CONSOLIDATION,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ShipmentDryIceProcessingOptionType {
        
        /// <remarks/>
        SHIPMENT_LEVEL_DRY_ICE_ONLY,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ShipmentNotificationAggregationType {
        
        /// <remarks/>
        PER_PACKAGE,
        
        /// <remarks/>
        PER_SHIPMENT,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ShipmentNotificationRoleType {
        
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
    [GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/openship/v13")]
    public enum ShipmentProcessingOptionType {
        
        /// <remarks/>
        PACKAGE_LEVEL_COMMODITIES,
        
        /// <remarks/>
        PRE_ETD_ENHANCEMENTS,
    }
}
