namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public partial class ShipmentV32 {
        
        private string stampsTxIdField;
        
        private System.Nullable<ShipmentStatusV2> shipmentStatusField;
        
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
        
        private ServicesV17 serviceField;
        
        private AddOnV16[] addOnsField;
        
        private string fromZIPCodeField;
        
        private Address returnToField;
        
        private Address shipToField;
        
        private PackageInfoV6 packageInfoField;
        
        private ReferencesV3 referencesField;
        
        private System.Nullable<RefundTypeV1> refundTypeField;
        
        private bool refundTypeFieldSpecified;
        
        private RefundStatusV1 refundStatusField;
        
        private System.Nullable<System.DateTime> expiryDateField;
        
        private bool expiryDateFieldSpecified;
        
        private ServicesV17 reservedField;
        
        private AdjustmentDetails adjustmentDetailsField;
        
        private PGClaimDetails claimDetailsField;
        
        private SurchargeV3[] surchargesField;
        
        private System.Nullable<int> labelCategoryField;
        
        private bool labelCategoryFieldSpecified;
        
        public string StampsTxId {
            get {
                return this.stampsTxIdField;
            }
            set {
                this.stampsTxIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ShipmentStatusV2> ShipmentStatus {
            get {
                return this.shipmentStatusField;
            }
            set {
                this.shipmentStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipmentStatusSpecified {
            get {
                return this.shipmentStatusFieldSpecified;
            }
            set {
                this.shipmentStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PrintDate {
            get {
                return this.printDateField;
            }
            set {
                this.printDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintDateSpecified {
            get {
                return this.printDateFieldSpecified;
            }
            set {
                this.printDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MailDate {
            get {
                return this.mailDateField;
            }
            set {
                this.mailDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailDateSpecified {
            get {
                return this.mailDateFieldSpecified;
            }
            set {
                this.mailDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveredDateSpecified {
            get {
                return this.deliveredDateFieldSpecified;
            }
            set {
                this.deliveredDateFieldSpecified = value;
            }
        }
        
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        public string ReturnTrackingNumber {
            get {
                return this.returnTrackingNumberField;
            }
            set {
                this.returnTrackingNumberField = value;
            }
        }
        
        public string ScanFormId {
            get {
                return this.scanFormIdField;
            }
            set {
                this.scanFormIdField = value;
            }
        }
        
        public ServicesV17 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public AddOnV16[] AddOns {
            get {
                return this.addOnsField;
            }
            set {
                this.addOnsField = value;
            }
        }
        
        public string FromZIPCode {
            get {
                return this.fromZIPCodeField;
            }
            set {
                this.fromZIPCodeField = value;
            }
        }
        
        public Address ReturnTo {
            get {
                return this.returnToField;
            }
            set {
                this.returnToField = value;
            }
        }
        
        public Address ShipTo {
            get {
                return this.shipToField;
            }
            set {
                this.shipToField = value;
            }
        }
        
        public PackageInfoV6 PackageInfo {
            get {
                return this.packageInfoField;
            }
            set {
                this.packageInfoField = value;
            }
        }
        
        public ReferencesV3 References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<RefundTypeV1> RefundType {
            get {
                return this.refundTypeField;
            }
            set {
                this.refundTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundTypeSpecified {
            get {
                return this.refundTypeFieldSpecified;
            }
            set {
                this.refundTypeFieldSpecified = value;
            }
        }
        
        public RefundStatusV1 RefundStatus {
            get {
                return this.refundStatusField;
            }
            set {
                this.refundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified {
            get {
                return this.expiryDateFieldSpecified;
            }
            set {
                this.expiryDateFieldSpecified = value;
            }
        }
        
        public ServicesV17 Reserved {
            get {
                return this.reservedField;
            }
            set {
                this.reservedField = value;
            }
        }
        
        public AdjustmentDetails AdjustmentDetails {
            get {
                return this.adjustmentDetailsField;
            }
            set {
                this.adjustmentDetailsField = value;
            }
        }
        
        public PGClaimDetails ClaimDetails {
            get {
                return this.claimDetailsField;
            }
            set {
                this.claimDetailsField = value;
            }
        }
        
        public SurchargeV3[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LabelCategory {
            get {
                return this.labelCategoryField;
            }
            set {
                this.labelCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LabelCategorySpecified {
            get {
                return this.labelCategoryFieldSpecified;
            }
            set {
                this.labelCategoryFieldSpecified = value;
            }
        }
    }
}
