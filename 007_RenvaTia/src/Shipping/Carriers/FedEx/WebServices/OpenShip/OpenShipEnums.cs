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
}
