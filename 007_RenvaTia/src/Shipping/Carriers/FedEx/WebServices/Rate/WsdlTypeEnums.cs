using System;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate {
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum SurchargeType {
        
        /// <remarks/>
        ADDITIONAL_HANDLING,
        
        /// <remarks/>
        ANCILLARY_FEE,
        
        /// <remarks/>
        APPOINTMENT_DELIVERY,
        
        /// <remarks/>
        BROKER_SELECT_OPTION,
        
        /// <remarks/>
        CANADIAN_DESTINATION,
        
        /// <remarks/>
        CLEARANCE_ENTRY_FEE,
        
        /// <remarks/>
        COD,
        
        /// <remarks/>
        CUT_FLOWERS,
        
        /// <remarks/>
        DANGEROUS_GOODS,
        
        /// <remarks/>
        DELIVERY_AREA,
        
        /// <remarks/>
        DELIVERY_CONFIRMATION,
        
        /// <remarks/>
        DOCUMENTATION_FEE,
        
        /// <remarks/>
        DRY_ICE,
        
        /// <remarks/>
        EMAIL_LABEL,
        
        /// <remarks/>
        EUROPE_FIRST,
        
        /// <remarks/>
        EXCESS_VALUE,
        
        /// <remarks/>
        EXHIBITION,
        
        /// <remarks/>
        EXPORT,
        
        /// <remarks/>
        EXTRA_SURFACE_HANDLING_CHARGE,
        
        /// <remarks/>
        EXTREME_LENGTH,
        
        /// <remarks/>
        FEDEX_INTRACOUNTRY_FEES,
        
        /// <remarks/>
        FEDEX_TAG,
        
        /// <remarks/>
        FICE,
        
        /// <remarks/>
        FLATBED,
        
        /// <remarks/>
        FREIGHT_GUARANTEE,
        
        /// <remarks/>
        FREIGHT_ON_VALUE,
        
        /// <remarks/>
        FREIGHT_TO_COLLECT,
        
        /// <remarks/>
        FUEL,
        
        /// <remarks/>
        HOLD_AT_LOCATION,
        
        /// <remarks/>
        HOME_DELIVERY_APPOINTMENT,
        
        /// <remarks/>
        HOME_DELIVERY_DATE_CERTAIN,
        
        /// <remarks/>
        HOME_DELIVERY_EVENING,
        
        /// <remarks/>
        INSIDE_DELIVERY,
        
        /// <remarks/>
        INSIDE_PICKUP,
        
        /// <remarks/>
        INSURED_VALUE,
        
        /// <remarks/>
        INTERHAWAII,
        
        /// <remarks/>
        LIFTGATE_DELIVERY,
        
        /// <remarks/>
        LIFTGATE_PICKUP,
        
        /// <remarks/>
        LIMITED_ACCESS_DELIVERY,
        
        /// <remarks/>
        LIMITED_ACCESS_PICKUP,
        
        /// <remarks/>
        METRO_DELIVERY,
        
        /// <remarks/>
        METRO_PICKUP,
        
        /// <remarks/>
        NON_MACHINABLE,
        
        /// <remarks/>
        OFFSHORE,
        
        /// <remarks/>
        ON_CALL_PICKUP,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        OUT_OF_DELIVERY_AREA,
        
        /// <remarks/>
        OUT_OF_PICKUP_AREA,
        
        /// <remarks/>
        OVERSIZE,
        
        /// <remarks/>
        OVER_DIMENSION,
        
        /// <remarks/>
        PIECE_COUNT_VERIFICATION,
        
        /// <remarks/>
        PRE_DELIVERY_NOTIFICATION,
        
        /// <remarks/>
        PRIORITY_ALERT,
        
        /// <remarks/>
        PROTECTION_FROM_FREEZING,
        
        /// <remarks/>
        REGIONAL_MALL_DELIVERY,
        
        /// <remarks/>
        REGIONAL_MALL_PICKUP,
        
        /// <remarks/>
        REROUTE,
        
        /// <remarks/>
        RESCHEDULE,
        
        /// <remarks/>
        RESIDENTIAL_DELIVERY,
        
        /// <remarks/>
        RESIDENTIAL_PICKUP,
        
        /// <remarks/>
        RETURN_LABEL,
        
        /// <remarks/>
        SATURDAY_DELIVERY,
        
        /// <remarks/>
        SATURDAY_PICKUP,
        
        /// <remarks/>
        SIGNATURE_OPTION,
        
        /// <remarks/>
        TARP,
        
        /// <remarks/>
        THIRD_PARTY_CONSIGNEE,
        
        /// <remarks/>
        TRANSMART_SERVICE_FEE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum TaxType {
        
        /// <remarks/>
        EXPORT,
        
        /// <remarks/>
        GST,
        
        /// <remarks/>
        HST,
        
        /// <remarks/>
        INTRACOUNTRY,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        PST,
        
        /// <remarks/>
        VAT,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum TaxesOrMiscellaneousChargeType {
        
        /// <remarks/>
        COMMISSIONS,
        
        /// <remarks/>
        DISCOUNTS,
        
        /// <remarks/>
        HANDLING_FEES,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        ROYALTIES_AND_LICENSE_FEES,
        
        /// <remarks/>
        TAXES,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum TinType {
        
        /// <remarks/>
        BUSINESS_NATIONAL,
        
        /// <remarks/>
        BUSINESS_STATE,
        
        /// <remarks/>
        PERSONAL_NATIONAL,
        
        /// <remarks/>
        PERSONAL_STATE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum TrackingIdType {
        
        /// <remarks/>
        EXPRESS,
        
        /// <remarks/>
        FEDEX,
        
        /// <remarks/>
        GROUND,
        
        /// <remarks/>
        USPS,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum TransitTimeType {
        
        /// <remarks/>
        EIGHTEEN_DAYS,
        
        /// <remarks/>
        EIGHT_DAYS,
        
        /// <remarks/>
        ELEVEN_DAYS,
        
        /// <remarks/>
        FIFTEEN_DAYS,
        
        /// <remarks/>
        FIVE_DAYS,
        
        /// <remarks/>
        FOURTEEN_DAYS,
        
        /// <remarks/>
        FOUR_DAYS,
        
        /// <remarks/>
        NINETEEN_DAYS,
        
        /// <remarks/>
        NINE_DAYS,
        
        /// <remarks/>
        ONE_DAY,
        
        /// <remarks/>
        SEVENTEEN_DAYS,
        
        /// <remarks/>
        SEVEN_DAYS,
        
        /// <remarks/>
        SIXTEEN_DAYS,
        
        /// <remarks/>
        SIX_DAYS,
        
        /// <remarks/>
        TEN_DAYS,
        
        /// <remarks/>
        THIRTEEN_DAYS,
        
        /// <remarks/>
        THREE_DAYS,
        
        /// <remarks/>
        TWELVE_DAYS,
        
        /// <remarks/>
        TWENTY_DAYS,
        
        /// <remarks/>
        TWO_DAYS,
        
        /// <remarks/>
        UNKNOWN,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum UploadDocumentIdProducer {
        
        /// <remarks/>
        CUSTOMER,
        
        /// <remarks/>
        FEDEX_CAFE,
        
        /// <remarks/>
        FEDEX_CSHP,
        
        /// <remarks/>
        FEDEX_FXRS,
        
        /// <remarks/>
        FEDEX_GSMW,
        
        /// <remarks/>
        FEDEX_GTM,
        
        /// <remarks/>
        FEDEX_INET,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum UploadDocumentProducerType {
        
        /// <remarks/>
        CUSTOMER,
        
        /// <remarks/>
        FEDEX_CAFE,
        
        /// <remarks/>
        FEDEX_CLS,
        
        /// <remarks/>
        FEDEX_FIDT,
        
        /// <remarks/>
        FEDEX_FXRS,
        
        /// <remarks/>
        FEDEX_GSMW,
        
        /// <remarks/>
        FEDEX_GTM,
        
        /// <remarks/>
        OTHER,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum UploadDocumentType {
        
        /// <remarks/>
        CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        COMMERCIAL_INVOICE,
        
        /// <remarks/>
        ETD_LABEL,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        PRO_FORMA_INVOICE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum VolumeUnits {
        
        /// <remarks/>
        CUBIC_FT,
        
        /// <remarks/>
        CUBIC_M,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/rate/v16")]
    public enum WeightUnits {
        
        /// <remarks/>
        KG,
        
        /// <remarks/>
        LB,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void getRatesCompletedEventHandler(object sender, getRatesCompletedEventArgs e);
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration {
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/registration/v6")]
    public enum CspType {
        
        /// <remarks/>
        CERTIFIED_SOLUTION_PROVIDER,
        
        /// <remarks/>
        HTML_WEB_SERVICES_TOOL,
        
        /// <remarks/>
        TRADITIONAL_API,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/registration/v6")]
    public enum ExpressRegionCode {
        
        /// <remarks/>
        APAC,
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        EMEA,
        
        /// <remarks/>
        LAC,
        
        /// <remarks/>
        US,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/registration/v6")]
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
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/registration/v6")]
    public enum SubscriptionServiceType {
        
        /// <remarks/>
        EXPRESS_SHIPPING,
        
        /// <remarks/>
        GROUND_SHIPPING,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/registration/v6")]
    public enum WebServiceCategoryType {
        
        /// <remarks/>
        OFFICE_AND_PRINT,
        
        /// <remarks/>
        SHIPPING,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void registerWebCspUserCompletedEventHandler(object sender, registerWebCspUserCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void subscriptionCompletedEventHandler(object sender, subscriptionCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void versionCaptureCompletedEventHandler(object sender, versionCaptureCompletedEventArgs e);
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship {
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum AccessorRoleType {
        
        /// <remarks/>
        SHIPMENT_COMPLETOR,
        
        /// <remarks/>
        SHIPMENT_INITIATOR,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum AdditionalLabelsType {
        
        /// <remarks/>
        BROKER,
        
        /// <remarks/>
        CONSIGNEE,
        
        /// <remarks/>
        CUSTOMS,
        
        /// <remarks/>
        DESTINATION,
        
        /// <remarks/>
        FREIGHT_REFERENCE,
        
        /// <remarks/>
        MANIFEST,
        
        /// <remarks/>
        ORIGIN,
        
        /// <remarks/>
        RECIPIENT,
        
        /// <remarks/>
        SHIPPER,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum AlcoholRecipientType {
        
        /// <remarks/>
        CONSUMER,
        
        /// <remarks/>
        LICENSEE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum AssociatedShipmentType {
        
        /// <remarks/>
        COD_AND_DELIVERY_ON_INVOICE_ACCEPTANCE_RETURN,
        
        /// <remarks/>
        COD_RETURN,
        
        /// <remarks/>
        DELIVERY_ON_INVOICE_ACCEPTANCE_RETURN,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum B13AFilingOptionType {
        
        /// <remarks/>
        FEDEX_TO_STAMP,
        
        /// <remarks/>
        FILED_ELECTRONICALLY,
        
        /// <remarks/>
        MANUALLY_ATTACHED,
        
        /// <remarks/>
        NOT_REQUIRED,
        
        /// <remarks/>
        SUMMARY_REPORTING,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum BarcodeSymbologyType {
        
        /// <remarks/>
        CODABAR,
        
        /// <remarks/>
        CODE128,
        
        /// <remarks/>
        CODE128B,
        
        /// <remarks/>
        CODE128C,
        
        /// <remarks/>
        CODE128_WIDEBAR,
        
        /// <remarks/>
        CODE39,
        
        /// <remarks/>
        CODE93,
        
        /// <remarks/>
        I2OF5,
        
        /// <remarks/>
        PDF417,
        
        /// <remarks/>
        POSTNET,
        
        /// <remarks/>
        QR_CODE,
        
        /// <remarks/>
        UCC128,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum BinaryBarcodeType {
        
        /// <remarks/>
        COMMON_2D,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum BrokerType {
        
        /// <remarks/>
        EXPORT,
        
        /// <remarks/>
        IMPORT,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CarrierCodeType {
        
        /// <remarks/>
        FDXC,
        
        /// <remarks/>
        FDXE,
        
        /// <remarks/>
        FDXG,
        
        /// <remarks/>
        FXCC,
        
        /// <remarks/>
        FXFR,
        
        /// <remarks/>
        FXSP,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum ChargeBasisLevelType {
        
        /// <remarks/>
        CURRENT_PACKAGE,
        
        /// <remarks/>
        SUM_OF_PACKAGES,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum ClearanceBrokerageType {
        
        /// <remarks/>
        BROKER_INCLUSIVE,
        
        /// <remarks/>
        BROKER_INCLUSIVE_NON_RESIDENT_IMPORTER,
        
        /// <remarks/>
        BROKER_SELECT,
        
        /// <remarks/>
        BROKER_SELECT_NON_RESIDENT_IMPORTER,
        
        /// <remarks/>
        BROKER_UNASSIGNED,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CodAddTransportationChargeBasisType {
        
        /// <remarks/>
        COD_SURCHARGE,
        
        /// <remarks/>
        NET_CHARGE,
        
        /// <remarks/>
        NET_FREIGHT,
        
        /// <remarks/>
        TOTAL_CUSTOMER_CHARGE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CodAdjustmentType {
        
        /// <remarks/>
        CHARGES_ADDED,
        
        /// <remarks/>
        NONE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CodCollectionType {
        
        /// <remarks/>
        ANY,
        
        /// <remarks/>
        CASH,
        
        /// <remarks/>
        COMPANY_CHECK,
        
        /// <remarks/>
        GUARANTEED_FUNDS,
        
        /// <remarks/>
        PERSONAL_CHECK,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CodReturnReferenceIndicatorType {
        
        /// <remarks/>
        INVOICE,
        
        /// <remarks/>
        PO,
        
        /// <remarks/>
        REFERENCE,
        
        /// <remarks/>
        TRACKING,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CustomDeliveryWindowType {
        
        /// <remarks/>
        AFTER,
        
        /// <remarks/>
        BEFORE,
        
        /// <remarks/>
        BETWEEN,
        
        /// <remarks/>
        ON,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CustomLabelCoordinateUnits {
        
        /// <remarks/>
        MILS,
        
        /// <remarks/>
        PIXELS,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CustomerImageUsageType {
        
        /// <remarks/>
        LETTER_HEAD,
        
        /// <remarks/>
        SIGNATURE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CustomerReferenceType {
        
        /// <remarks/>
        BILL_OF_LADING,
        
        /// <remarks/>
        CUSTOMER_REFERENCE,
        
        /// <remarks/>
        DEPARTMENT_NUMBER,
        
        /// <remarks/>
        ELECTRONIC_PRODUCT_CODE,
        
        /// <remarks/>
        INTRACOUNTRY_REGULATORY_REFERENCE,
        
        /// <remarks/>
        INVOICE_NUMBER,
        
        /// <remarks/>
        P_O_NUMBER,
        
        /// <remarks/>
        RMA_ASSOCIATION,
        
        /// <remarks/>
        SHIPMENT_INTEGRITY,
        
        /// <remarks/>
        STORE_NUMBER,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CustomerSpecifiedLabelGenerationOptionType {
        
        /// <remarks/>
        CONTENT_ON_SHIPPING_LABEL_ONLY,
        
        /// <remarks/>
        CONTENT_ON_SHIPPING_LABEL_PREFERRED,
        
        /// <remarks/>
        CONTENT_ON_SUPPLEMENTAL_LABEL_ONLY,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum CustomsDeclarationStatementType {
        
        /// <remarks/>
        NAFTA_LOW_VALUE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum EMailNotificationAggregationType {
        
        /// <remarks/>
        PER_PACKAGE,
        
        /// <remarks/>
        PER_SHIPMENT,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum EMailNotificationEventType {
        
        /// <remarks/>
        ON_DELIVERY,
        
        /// <remarks/>
        ON_EXCEPTION,
        
        /// <remarks/>
        ON_SHIPMENT,
        
        /// <remarks/>
        ON_TENDER,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public enum EMailNotificationFormatType {
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        TEXT,
        
        /// <remarks/>
        WIRELESS,
    }
    
}
