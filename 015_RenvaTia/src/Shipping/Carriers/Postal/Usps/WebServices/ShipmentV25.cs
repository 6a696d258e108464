namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    public partial class ShipmentV25 {
        
        private string stampsTxIdField;
        
        private ShipmentStatusV2? shipmentStatusField;
        
        private bool shipmentStatusFieldSpecified;
        
        private System.Nullable<System.DateTime> printDateField;
        
        private bool printDateFieldSpecified;
        
        private System.Nullable<System.DateTime> mailDateField;
        
        private bool mailDateFieldSpecified;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private bool deliveredDateFieldSpecified;
        
        private string trackingNumberField;
        
        private string returnTrackingNumberField;
        
        private string scanFormIdField;
        
        private ServicesV11 serviceField;
        
        private AddOnV15[] addOnsField;
        
        private string fromZIPCodeField;
        
        private Address returnToField;
        
        private Address shipToField;
        
        private PackageInfoV4 packageInfoField;
        
        private ReferencesV3 referencesField;
        
        private RefundTypeV1? refundTypeField;
        
        private bool refundTypeFieldSpecified;
        
        private RefundStatusV1 refundStatusField;
        
        private System.Nullable<System.DateTime> expiryDateField;
        
        private bool expiryDateFieldSpecified;
        
        private ServicesV11 reservedField;
        
        private AdjustmentDetails adjustmentDetailsField;
        
        private PGClaimDetails claimDetailsField;
        
        private SurchargeV2[] surchargesField;
        
        /// <remarks/>
        public string StampsTxId {
            get {
                return this.stampsTxIdField;
            }
            set {
                this.stampsTxIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ShipmentStatusV2? ShipmentStatus {
            get {
                return this.shipmentStatusField;
            }
            set {
                this.shipmentStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipmentStatusSpecified {
            get {
                return this.shipmentStatusFieldSpecified;
            }
            set {
                this.shipmentStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PrintDate {
            get {
                return this.printDateField;
            }
            set {
                this.printDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintDateSpecified {
            get {
                return this.printDateFieldSpecified;
            }
            set {
                this.printDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MailDate {
            get {
                return this.mailDateField;
            }
            set {
                this.mailDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailDateSpecified {
            get {
                return this.mailDateFieldSpecified;
            }
            set {
                this.mailDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveredDateSpecified {
            get {
                return this.deliveredDateFieldSpecified;
            }
            set {
                this.deliveredDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnTrackingNumber {
            get {
                return this.returnTrackingNumberField;
            }
            set {
                this.returnTrackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ScanFormId {
            get {
                return this.scanFormIdField;
            }
            set {
                this.scanFormIdField = value;
            }
        }
        
        /// <remarks/>
        public ServicesV11 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public AddOnV15[] AddOns {
            get {
                return this.addOnsField;
            }
            set {
                this.addOnsField = value;
            }
        }
        
        /// <remarks/>
        public string FromZIPCode {
            get {
                return this.fromZIPCodeField;
            }
            set {
                this.fromZIPCodeField = value;
            }
        }
        
        /// <remarks/>
        public Address ReturnTo {
            get {
                return this.returnToField;
            }
            set {
                this.returnToField = value;
            }
        }
        
        /// <remarks/>
        public Address ShipTo {
            get {
                return this.shipToField;
            }
            set {
                this.shipToField = value;
            }
        }
        
        /// <remarks/>
        public PackageInfoV4 PackageInfo {
            get {
                return this.packageInfoField;
            }
            set {
                this.packageInfoField = value;
            }
        }
        
        /// <remarks/>
        public ReferencesV3 References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RefundTypeV1? RefundType {
            get {
                return this.refundTypeField;
            }
            set {
                this.refundTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundTypeSpecified {
            get {
                return this.refundTypeFieldSpecified;
            }
            set {
                this.refundTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public RefundStatusV1 RefundStatus {
            get {
                return this.refundStatusField;
            }
            set {
                this.refundStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified {
            get {
                return this.expiryDateFieldSpecified;
            }
            set {
                this.expiryDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ServicesV11 Reserved {
            get {
                return this.reservedField;
            }
            set {
                this.reservedField = value;
            }
        }
        
        /// <remarks/>
        public AdjustmentDetails AdjustmentDetails {
            get {
                return this.adjustmentDetailsField;
            }
            set {
                this.adjustmentDetailsField = value;
            }
        }
        
        /// <remarks/>
        public PGClaimDetails ClaimDetails {
            get {
                return this.claimDetailsField;
            }
            set {
                this.claimDetailsField = value;
            }
        }
        
        /// <remarks/>
        public SurchargeV2[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
    }
}
