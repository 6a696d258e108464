using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.OpenShip
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum HazardousContainerPackingType
    {
        ALL_PACKED_IN_ONE,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum HomeDeliveryPremiumType
    {
        APPOINTMENT,
        DATE_CERTAIN,
        EVENING,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum ImageId
    {
        IMAGE_1,
        IMAGE_2,
        IMAGE_3,
        IMAGE_4,
        IMAGE_5,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum InternationalControlledExportType
    {
        DEA_036,
        DEA_236,
        DEA_486,
        DSP_05,
        DSP_61,
        DSP_73,
        DSP_85,
        DSP_94,
        DSP_LICENSE_AGREEMENT,
        FROM_FOREIGN_TRADE_ZONE,
        WAREHOUSE_WITHDRAWAL,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum InternationalDocumentContentType
    {
        DERIVED,
        DOCUMENTS_ONLY,
        NON_DOCUMENTS,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum LabelFormatType
    {
        COMMON2D,
        FEDEX_FREIGHT_STRAIGHT_BILL_OF_LADING,
        LABEL_DATA_ONLY,
        VICS_BILL_OF_LADING,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum LabelMaskableDataType
    {
        CUSTOMS_VALUE,
        DUTIES_AND_TAXES_PAYOR_ACCOUNT_NUMBER,
        SHIPPER_ACCOUNT_NUMBER,
        TERMS_AND_CONDITIONS,
        TRANSPORTATION_CHARGES_PAYOR_ACCOUNT_NUMBER,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum LabelOrderType
    {
        SHIPPING_LABEL_FIRST,
        SHIPPING_LABEL_LAST,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum LabelPrintingOrientationType
    {
        BOTTOM_EDGE_OF_TEXT_FIRST,
        TOP_EDGE_OF_TEXT_FIRST,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum LabelRotationType
    {
        LEFT,
        NONE,
        RIGHT,
        UPSIDE_DOWN,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum LabelStockType
    {
        PAPER_4X6,
        PAPER_4X8,
        PAPER_4X9,
        PAPER_6X4,
        [XmlEnum("PAPER_7X4.75")]
        PAPER_7X475,
        [XmlEnum("PAPER_8.5X11_BOTTOM_HALF_LABEL")]
        PAPER_85X11_BOTTOM_HALF_LABEL,
        [XmlEnum("PAPER_8.5X11_TOP_HALF_LABEL")]
        PAPER_85X11_TOP_HALF_LABEL,
        PAPER_LETTER,
        STOCK_4X6,
        [XmlEnum("STOCK_4X6.75_LEADING_DOC_TAB")]
        STOCK_4X675_LEADING_DOC_TAB,
        [XmlEnum("STOCK_4X6.75_TRAILING_DOC_TAB")]
        STOCK_4X675_TRAILING_DOC_TAB,
        STOCK_4X8,
        STOCK_4X9_LEADING_DOC_TAB,
        STOCK_4X9_TRAILING_DOC_TAB,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum LiabilityCoverageType
    {
        NEW,
        USED_OR_RECONDITIONED,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum LinearUnits
    {
        CM,
        IN,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum MinimumChargeType
    {
        CUSTOMER,
        CUSTOMER_FREIGHT_WEIGHT,
        EARNED_DISCOUNT,
        MIXED,
        RATE_SCALE,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum ModifyPackageInOpenShipmentActionType
    {
        STRONG_VALIDATION,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum NaftaImporterSpecificationType
    {
        IMPORTER_OF_RECORD,
        RECIPIENT,
        UNKNOWN,
        VARIOUS,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum NaftaNetCostMethodCode
    {
        NC,
        NO,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum NaftaPreferenceCriterionCode
    {
        A,
        B,
        C,
        D,
        E,
        F,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum NaftaProducerDeterminationCode
    {
        NO_1,
        NO_2,
        NO_3,
        YES,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum NaftaProducerSpecificationType
    {
        AVAILABLE_UPON_REQUEST,
        MULTIPLE_SPECIFIED,
        SAME,
        SINGLE_SPECIFIED,
        UNKNOWN,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum NotificationSeverityType
    {
        ERROR,
        FAILURE,
        NOTE,
        SUCCESS,
        WARNING,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum OversizeClassType
    {
        OVERSIZE_1,
        OVERSIZE_2,
        OVERSIZE_3,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum PackageSpecialServiceType
    {
        ALCOHOL,
        APPOINTMENT_DELIVERY,
        COD,
        DANGEROUS_GOODS,
        DRY_ICE,
        NON_STANDARD_CONTAINER,
        PRIORITY_ALERT,
        SIGNATURE_OPTION,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum PackagingType
    {
        FEDEX_10KG_BOX,
        FEDEX_25KG_BOX,
        FEDEX_BOX,
        FEDEX_ENVELOPE,
        FEDEX_EXTRA_LARGE_BOX,
        FEDEX_LARGE_BOX,
        FEDEX_MEDIUM_BOX,
        FEDEX_PAK,
        FEDEX_SMALL_BOX,
        FEDEX_TUBE,
        YOUR_PACKAGING,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum PageQuadrantType
    {
        BOTTOM_LEFT,
        BOTTOM_RIGHT,
        TOP_LEFT,
        TOP_RIGHT,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum PaymentType
    {
        ACCOUNT,
        COLLECT,
        RECIPIENT,
        SENDER,
        THIRD_PARTY,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum PendingShipmentProcessingOptionType
    {
        ALLOW_MODIFICATIONS,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum PendingShipmentType
    {
        EMAIL,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum PhysicalFormType
    {
        GAS,
        LIQUID,
        SOLID,
        SPECIAL,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum PhysicalPackagingType
    {
        BAG,
        BARREL,
        BASKET,
        BOX,
        BUCKET,
        BUNDLE,
        CARTON,
        CASE,
        CONTAINER,
        CRATE,
        CYLINDER,
        DRUM,
        ENVELOPE,
        HAMPER,
        OTHER,
        PAIL,
        PALLET,
        PIECE,
        REEL,
        ROLL,
        SKID,
        TANK,
        TUBE,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum PickupRequestSourceType
    {
        AUTOMATION,
        CUSTOMER_SERVICE,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum PickupRequestType
    {
        FUTURE_DAY,
        SAME_DAY,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum PricingCodeType
    {
        ACTUAL,
        ALTERNATE,
        BASE,
        HUNDREDWEIGHT,
        HUNDREDWEIGHT_ALTERNATE,
        INTERNATIONAL_DISTRIBUTION,
        INTERNATIONAL_ECONOMY_SERVICE,
        LTL_FREIGHT,
        PACKAGE,
        SHIPMENT,
        SHIPMENT_FIVE_POUND_OPTIONAL,
        SHIPMENT_OPTIONAL,
        SPECIAL,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum PrintedReferenceType
    {
        BILL_OF_LADING,
        CONSIGNEE_ID_NUMBER,
        SHIPPER_ID_NUMBER,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum PriorityAlertEnhancementType
    {
        PRIORITY_ALERT_PLUS,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum PurposeOfShipmentType
    {
        GIFT,
        NOT_SOLD,
        PERSONAL_EFFECTS,
        REPAIR_AND_RETURN,
        SAMPLE,
        SOLD,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RadioactiveContainerClassType
    {
        EXCEPTED_PACKAGE,
        INDUSTRIAL_IP1,
        INDUSTRIAL_IP2,
        INDUSTRIAL_IP3,
        TYPE_A,
        TYPE_B_M,
        TYPE_B_U,
        TYPE_C,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RadioactiveLabelType
    {
        III_YELLOW,
        II_YELLOW,
        I_WHITE,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RadioactivityUnitOfMeasure
    {
        BQ,
        GBQ,
        KBQ,
        MBQ,
        PBQ,
        TBQ,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum RateDimensionalDivisorType
    {
        COUNTRY,
        CUSTOMER,
        OTHER,
        PRODUCT,
        WAIVED,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum RateDiscountType
    {
        BONUS,
        COUPON,
        EARNED,
        INCENTIVE,
        OTHER,
        VOLUME,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum RateElementBasisType
    {
        BASE_CHARGE,
        NET_CHARGE,
        NET_CHARGE_EXCLUDING_TAXES,
        NET_FREIGHT,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum RateRequestType
    {
        LIST,
        NONE,
        PREFERRED,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RateTypeBasisType
    {
        ACCOUNT,
        LIST,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RatedWeightMethod
    {
        ACTUAL,
        AVERAGE_PACKAGE_WEIGHT_MINIMUM,
        BALLOON,
        DEFAULT_WEIGHT_APPLIED,
        DIM,
        FREIGHT_MINIMUM,
        MIXED,
        OVERSIZE,
        OVERSIZE_1,
        OVERSIZE_2,
        OVERSIZE_3,
        PACKAGING_MINIMUM,
        WEIGHT_BREAK,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum RebateType
    {
        BONUS,
        EARNED,
        OTHER,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RecipientCustomsIdType
    {
        COMPANY,
        INDIVIDUAL,
        PASSPORT,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum RecommendedDocumentType
    {
        ANTIQUE_STATEMENT_EUROPEAN_UNION,
        ANTIQUE_STATEMENT_UNITED_STATES,
        ASSEMBLER_DECLARATION,
        BEARING_WORKSHEET,
        CERTIFICATE_OF_SHIPMENTS_TO_SYRIA,
        COMMERCIAL_INVOICE_FOR_THE_CARIBBEAN_COMMON_MARKET,
        CONIFEROUS_SOLID_WOOD_PACKAGING_MATERIAL_TO_THE_PEOPLES_REPUBLIC_OF_CHINA,
        DECLARATION_FOR_FREE_ENTRY_OF_RETURNED_AMERICAN_PRODUCTS,
        DECLARATION_OF_BIOLOGICAL_STANDARDS,
        DECLARATION_OF_IMPORTED_ELECTRONIC_PRODUCTS_SUBJECT_TO_RADIATION_CONTROL_STANDARD,
        ELECTRONIC_INTEGRATED_CIRCUIT_WORKSHEET,
        FILM_AND_VIDEO_CERTIFICATE,
        INTERIM_FOOTWEAR_INVOICE,
        NAFTA_CERTIFICATE_OF_ORIGIN_CANADA_ENGLISH,
        NAFTA_CERTIFICATE_OF_ORIGIN_CANADA_FRENCH,
        NAFTA_CERTIFICATE_OF_ORIGIN_SPANISH,
        NAFTA_CERTIFICATE_OF_ORIGIN_UNITED_STATES,
        PACKING_LIST,
        PRINTED_CIRCUIT_BOARD_WORKSHEET,
        REPAIRED_WATCH_BREAKOUT_WORKSHEET,
        STATEMENT_REGARDING_THE_IMPORT_OF_RADIO_FREQUENCY_DEVICES,
        TOXIC_SUBSTANCES_CONTROL_ACT,
        UNITED_STATES_CARIBBEAN_BASIN_TRADE_PARTNERSHIP_ACT_CERTIFICATE_OF_ORIGIN_NON_TEXTILES,
        UNITED_STATES_CARIBBEAN_BASIN_TRADE_PARTNERSHIP_ACT_CERTIFICATE_OF_ORIGIN_TEXTILES,
        UNITED_STATES_NEW_WATCH_WORKSHEET,
        UNITED_STATES_WATCH_REPAIR_DECLARATION,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RegulatoryControlType
    {
        EU_CIRCULATION,
        FOOD_OR_PERISHABLE,
        NAFTA,
        NOT_APPLICABLE_FOR_LOW_CUSTOMS_VALUE_EXCEPTION,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum RegulatoryLabelType
    {
        ALCOHOL_SHIPMENT_LABEL,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RelativeVerticalPositionType
    {
        ABOVE,
        BELOW,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum RequestedConsolidationDocumentType
    {
        CONDENSED_CRN_REPORT,
        CONSOLIDATED_COMMERCIAL_INVOICE,
        CONSOLIDATED_CUSTOMS_LINEHAUL_REPORT,
        CONSOLIDATED_PARTY_REPORT,
        CONSOLIDATED_SOLD_TO_SUMMARY_REPORT,
        CRN_REPORT,
        CUSTOMS_PACKING_LIST,
        CUSTOM_CONSOLIDATION_DOCUMENT,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum RequestedShippingDocumentType
    {
        CERTIFICATE_OF_ORIGIN,
        COMMERCIAL_INVOICE,
        CUSTOMER_SPECIFIED_LABELS,
        CUSTOM_PACKAGE_DOCUMENT,
        CUSTOM_SHIPMENT_DOCUMENT,
        DANGEROUS_GOODS_SHIPPERS_DECLARATION,
        EXPORT_DECLARATION,
        FREIGHT_ADDRESS_LABEL,
        GENERAL_AGENCY_AGREEMENT,
        LABEL,
        NAFTA_CERTIFICATE_OF_ORIGIN,
        OP_900,
        PRO_FORMA_INVOICE,
        RETURN_INSTRUCTIONS,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum ReturnEMailAllowedSpecialServiceType
    {
        SATURDAY_DELIVERY,
        SATURDAY_PICKUP,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum ReturnType
    {
        FEDEX_TAG,
        PENDING,
        PRINT_RETURN_LABEL,
    }

    [Serializable]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum ReturnedConsolidationDocumentType
    {
        CONDENSED_CRN_REPORT,
        CONSOLIDATED_COMMERCIAL_INVOICE,
        CONSOLIDATED_CUSTOMS_LINEHAUL_REPORT,
        CONSOLIDATED_SOLD_TO_SUMMARY_REPORT,
        CRN_REPORT,
        CUSTOMS_PACKING_LIST,
        CUSTOM_CONSOLIDATION_DOCUMENT,
        LOW_CUSTOMS_VALUE_EXCEPTION_PARTY_REPORT,
        STANDARD_BROKER_CLEARANCE_PARTY_REPORT,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(Namespace = "http://fedex.com/ws/openship/v7")]
    public enum ReturnedRateType
    {
        INCENTIVE,
        PAYOR_ACCOUNT_PACKAGE,
        PAYOR_ACCOUNT_SHIPMENT,
        PAYOR_LIST_PACKAGE,
        PAYOR_LIST_SHIPMENT,
        PREFERRED_ACCOUNT_PACKAGE,
        PREFERRED_ACCOUNT_SHIPMENT,
        PREFERRED_LIST_PACKAGE,
        PREFERRED_LIST_SHIPMENT,
    }
}
