namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InternalCredentials))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class Credentials {
        
        private string aPIUserNameField;
        
        private string aPIPasswordField;
        
        private string sellerUserNameField;
        
        private string sellerPasswordField;
        
        /// <remarks/>
        public string APIUserName {
            get {
                return this.aPIUserNameField;
            }
            set {
                this.aPIUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string APIPassword {
            get {
                return this.aPIPasswordField;
            }
            set {
                this.aPIPasswordField = value;
            }
        }
        
        /// <remarks/>
        public string SellerUserName {
            get {
                return this.sellerUserNameField;
            }
            set {
                this.sellerUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string SellerPassword {
            get {
                return this.sellerPasswordField;
            }
            set {
                this.sellerPasswordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMUpdateParcelInfo {
        
        private bool isValidateShippingMethodCodeField;
        
        private OMCustomFlags flagsField;
        
        private long orderUidField;
        
        private long parcelUidField;
        
        private string trackingNumberField;
        
        private OrderPromoteEnum promoteParcelField;
        
        private int shippingMethodCodeField;
        
        private double shippingCostField;
        
        private FlagState isInsuredField;
        
        /// <remarks/>
        public bool IsValidateShippingMethodCode {
            get {
                return this.isValidateShippingMethodCodeField;
            }
            set {
                this.isValidateShippingMethodCodeField = value;
            }
        }
        
        /// <remarks/>
        public OMCustomFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        /// <remarks/>
        public long OrderUid {
            get {
                return this.orderUidField;
            }
            set {
                this.orderUidField = value;
            }
        }
        
        /// <remarks/>
        public long ParcelUid {
            get {
                return this.parcelUidField;
            }
            set {
                this.parcelUidField = value;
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
        public OrderPromoteEnum PromoteParcel {
            get {
                return this.promoteParcelField;
            }
            set {
                this.promoteParcelField = value;
            }
        }
        
        /// <remarks/>
        public int ShippingMethodCode {
            get {
                return this.shippingMethodCodeField;
            }
            set {
                this.shippingMethodCodeField = value;
            }
        }
        
        /// <remarks/>
        public double ShippingCost {
            get {
                return this.shippingCostField;
            }
            set {
                this.shippingCostField = value;
            }
        }
        
        /// <remarks/>
        public FlagState IsInsured {
            get {
                return this.isInsuredField;
            }
            set {
                this.isInsuredField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMCustomFlags {
        
        private FlagState flag1StatusField;
        
        private FlagState flag2StatusField;
        
        private FlagState flag3StatusField;
        
        private FlagState flag4StatusField;
        
        private FlagState flag5StatusField;
        
        private FlagState flag6StatusField;
        
        private FlagState flag7StatusField;
        
        private FlagState flag8StatusField;
        
        private FlagState flag9StatusField;
        
        private FlagState flag10StatusField;
        
        /// <remarks/>
        public FlagState Flag1Status {
            get {
                return this.flag1StatusField;
            }
            set {
                this.flag1StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag2Status {
            get {
                return this.flag2StatusField;
            }
            set {
                this.flag2StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag3Status {
            get {
                return this.flag3StatusField;
            }
            set {
                this.flag3StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag4Status {
            get {
                return this.flag4StatusField;
            }
            set {
                this.flag4StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag5Status {
            get {
                return this.flag5StatusField;
            }
            set {
                this.flag5StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag6Status {
            get {
                return this.flag6StatusField;
            }
            set {
                this.flag6StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag7Status {
            get {
                return this.flag7StatusField;
            }
            set {
                this.flag7StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag8Status {
            get {
                return this.flag8StatusField;
            }
            set {
                this.flag8StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag9Status {
            get {
                return this.flag9StatusField;
            }
            set {
                this.flag9StatusField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Flag10Status {
            get {
                return this.flag10StatusField;
            }
            set {
                this.flag10StatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMUpdateOrderInfo {
        
        private long orderUidField;
        
        private OMCustomFlags customFlagsField;
        
        private FlagState notificationField;
        
        private FlagState orderCancelledFlagField;
        
        private FlagState paymentClearedFlagField;
        
        private string privateNoteField;
        
        private string invoiceNoteField;
        
        private OrderPromoteEnum promoteOrderField;
        
        private FlagState isAPIProcessedField;
        
        /// <remarks/>
        public long OrderUid {
            get {
                return this.orderUidField;
            }
            set {
                this.orderUidField = value;
            }
        }
        
        /// <remarks/>
        public OMCustomFlags CustomFlags {
            get {
                return this.customFlagsField;
            }
            set {
                this.customFlagsField = value;
            }
        }
        
        /// <remarks/>
        public FlagState Notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
            }
        }
        
        /// <remarks/>
        public FlagState OrderCancelledFlag {
            get {
                return this.orderCancelledFlagField;
            }
            set {
                this.orderCancelledFlagField = value;
            }
        }
        
        /// <remarks/>
        public FlagState PaymentClearedFlag {
            get {
                return this.paymentClearedFlagField;
            }
            set {
                this.paymentClearedFlagField = value;
            }
        }
        
        /// <remarks/>
        public string PrivateNote {
            get {
                return this.privateNoteField;
            }
            set {
                this.privateNoteField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceNote {
            get {
                return this.invoiceNoteField;
            }
            set {
                this.invoiceNoteField = value;
            }
        }
        
        /// <remarks/>
        public OrderPromoteEnum PromoteOrder {
            get {
                return this.promoteOrderField;
            }
            set {
                this.promoteOrderField = value;
            }
        }
        
        /// <remarks/>
        public FlagState IsAPIProcessed {
            get {
                return this.isAPIProcessedField;
            }
            set {
                this.isAPIProcessedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMUpdateOrderPaymentStatusInfo {
        
        private long orderUidField;
        
        private FlagState paymentReceivedFlagField;
        
        private FlagState paymentClearedFlagField;
        
        /// <remarks/>
        public long OrderUid {
            get {
                return this.orderUidField;
            }
            set {
                this.orderUidField = value;
            }
        }
        
        /// <remarks/>
        public FlagState PaymentReceivedFlag {
            get {
                return this.paymentReceivedFlagField;
            }
            set {
                this.paymentReceivedFlagField = value;
            }
        }
        
        /// <remarks/>
        public FlagState PaymentClearedFlag {
            get {
                return this.paymentClearedFlagField;
            }
            set {
                this.paymentClearedFlagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMUpdateCustomFlags {
        
        private bool isFlag1SetField;
        
        private bool isFlag2SetField;
        
        private bool isFlag3SetField;
        
        private bool isFlag4SetField;
        
        private bool isFlag5SetField;
        
        private bool isFlag6SetField;
        
        private bool isFlag7SetField;
        
        private bool isFlag8SetField;
        
        private bool isFlag9SetField;
        
        private bool isFlag10SetField;
        
        /// <remarks/>
        public bool IsFlag1Set {
            get {
                return this.isFlag1SetField;
            }
            set {
                this.isFlag1SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag2Set {
            get {
                return this.isFlag2SetField;
            }
            set {
                this.isFlag2SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag3Set {
            get {
                return this.isFlag3SetField;
            }
            set {
                this.isFlag3SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag4Set {
            get {
                return this.isFlag4SetField;
            }
            set {
                this.isFlag4SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag5Set {
            get {
                return this.isFlag5SetField;
            }
            set {
                this.isFlag5SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag6Set {
            get {
                return this.isFlag6SetField;
            }
            set {
                this.isFlag6SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag7Set {
            get {
                return this.isFlag7SetField;
            }
            set {
                this.isFlag7SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag8Set {
            get {
                return this.isFlag8SetField;
            }
            set {
                this.isFlag8SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag9Set {
            get {
                return this.isFlag9SetField;
            }
            set {
                this.isFlag9SetField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlag10Set {
            get {
                return this.isFlag10SetField;
            }
            set {
                this.isFlag10SetField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMUpdateAddress {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string companyNameField;
        
        private string emailAddressField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string cityField;
        
        private long stateCodeField;
        
        private string provinceField;
        
        private string zipCodeField;
        
        private string countyField;
        
        private long countryCodeField;
        
        private string phoneNumberField;
        
        private string faxNumberField;
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        /// <remarks/>
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        /// <remarks/>
        public long StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        /// <remarks/>
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        /// <remarks/>
        public long CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMUpdateAdjustmentInfo {
        
        private bool isPrivateField;
        
        private double unitPriceField;
        
        private string notesField;
        
        private int quantityField;
        
        private bool isPercentField;
        
        private string promoCodeField;
        
        private double percentValueField;
        
        /// <remarks/>
        public bool IsPrivate {
            get {
                return this.isPrivateField;
            }
            set {
                this.isPrivateField = value;
            }
        }
        
        /// <remarks/>
        public double UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        /// <remarks/>
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPercent {
            get {
                return this.isPercentField;
            }
            set {
                this.isPercentField = value;
            }
        }
        
        /// <remarks/>
        public string PromoCode {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }
        
        /// <remarks/>
        public double PercentValue {
            get {
                return this.percentValueField;
            }
            set {
                this.percentValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMCreateLineAuction {
        
        private long mWSalesUidField;
        
        /// <remarks/>
        public long MWSalesUid {
            get {
                return this.mWSalesUidField;
            }
            set {
                this.mWSalesUidField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMCreateLineStorefront {
        
        private long mWInventoryUidField;
        
        private int quantityField;
        
        private string titleField;
        
        private double unitPriceField;
        
        /// <remarks/>
        public long MWInventoryUid {
            get {
                return this.mWInventoryUidField;
            }
            set {
                this.mWInventoryUidField = value;
            }
        }
        
        /// <remarks/>
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public double UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMCreateLineItem {
        
        private OrderLineTypeEnum lineTypeField;
        
        private OMCreateLineStorefront storefrontLineField;
        
        private OMCreateLineAuction auctionLineField;
        
        private OMUpdateAdjustmentInfo adjustmentField;
        
        private long sourceProductIDField;
        
        /// <remarks/>
        public OrderLineTypeEnum LineType {
            get {
                return this.lineTypeField;
            }
            set {
                this.lineTypeField = value;
            }
        }
        
        /// <remarks/>
        public OMCreateLineStorefront StorefrontLine {
            get {
                return this.storefrontLineField;
            }
            set {
                this.storefrontLineField = value;
            }
        }
        
        /// <remarks/>
        public OMCreateLineAuction AuctionLine {
            get {
                return this.auctionLineField;
            }
            set {
                this.auctionLineField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateAdjustmentInfo Adjustment {
            get {
                return this.adjustmentField;
            }
            set {
                this.adjustmentField = value;
            }
        }
        
        /// <remarks/>
        public long SourceProductID {
            get {
                return this.sourceProductIDField;
            }
            set {
                this.sourceProductIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMUpdateOrderShipping {
        
        private long methodUidField;
        
        private double totalPriceField;
        
        /// <remarks/>
        public long MethodUid {
            get {
                return this.methodUidField;
            }
            set {
                this.methodUidField = value;
            }
        }
        
        /// <remarks/>
        public double TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMUpdateOrderPayment {
        
        private OrderPaymentTypeEnum paymentMethodField;
        
        private OMPaymentCC creditCardField;
        
        private OMPaymentGeneric genericField;
        
        private OMPaymentDebit debitField;
        
        private OMPaymentBank bankField;
        
        private OMPaymentPO purchaseOrderField;
        
        /// <remarks/>
        public OrderPaymentTypeEnum PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public OMPaymentCC CreditCard {
            get {
                return this.creditCardField;
            }
            set {
                this.creditCardField = value;
            }
        }
        
        /// <remarks/>
        public OMPaymentGeneric Generic {
            get {
                return this.genericField;
            }
            set {
                this.genericField = value;
            }
        }
        
        /// <remarks/>
        public OMPaymentDebit Debit {
            get {
                return this.debitField;
            }
            set {
                this.debitField = value;
            }
        }
        
        /// <remarks/>
        public OMPaymentBank Bank {
            get {
                return this.bankField;
            }
            set {
                this.bankField = value;
            }
        }
        
        /// <remarks/>
        public OMPaymentPO PurchaseOrder {
            get {
                return this.purchaseOrderField;
            }
            set {
                this.purchaseOrderField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMPaymentCC {
        
        private string acctNumberField;
        
        private string acctNameField;
        
        private string cVVField;
        
        private int endMonthField;
        
        private int endYearField;
        
        private string authCodeField;
        
        private string gatewayTransIdField;
        
        /// <remarks/>
        public string AcctNumber {
            get {
                return this.acctNumberField;
            }
            set {
                this.acctNumberField = value;
            }
        }
        
        /// <remarks/>
        public string AcctName {
            get {
                return this.acctNameField;
            }
            set {
                this.acctNameField = value;
            }
        }
        
        /// <remarks/>
        public string CVV {
            get {
                return this.cVVField;
            }
            set {
                this.cVVField = value;
            }
        }
        
        /// <remarks/>
        public int EndMonth {
            get {
                return this.endMonthField;
            }
            set {
                this.endMonthField = value;
            }
        }
        
        /// <remarks/>
        public int EndYear {
            get {
                return this.endYearField;
            }
            set {
                this.endYearField = value;
            }
        }
        
        /// <remarks/>
        public string AuthCode {
            get {
                return this.authCodeField;
            }
            set {
                this.authCodeField = value;
            }
        }
        
        /// <remarks/>
        public string GatewayTransId {
            get {
                return this.gatewayTransIdField;
            }
            set {
                this.gatewayTransIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMPaymentGeneric {
        
        private string transactionIdField;
        
        private string authCodeField;
        
        private double paymentServiceFeeField;
        
        /// <remarks/>
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        /// <remarks/>
        public string AuthCode {
            get {
                return this.authCodeField;
            }
            set {
                this.authCodeField = value;
            }
        }
        
        /// <remarks/>
        public double PaymentServiceFee {
            get {
                return this.paymentServiceFeeField;
            }
            set {
                this.paymentServiceFeeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMPaymentDebit {
        
        private string checkDigitsField;
        
        private string branchCodeField;
        
        private string bankCountryField;
        
        private string bankCodeField;
        
        private string bankCityField;
        
        private string acctNumberField;
        
        /// <remarks/>
        public string CheckDigits {
            get {
                return this.checkDigitsField;
            }
            set {
                this.checkDigitsField = value;
            }
        }
        
        /// <remarks/>
        public string BranchCode {
            get {
                return this.branchCodeField;
            }
            set {
                this.branchCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BankCountry {
            get {
                return this.bankCountryField;
            }
            set {
                this.bankCountryField = value;
            }
        }
        
        /// <remarks/>
        public string BankCode {
            get {
                return this.bankCodeField;
            }
            set {
                this.bankCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BankCity {
            get {
                return this.bankCityField;
            }
            set {
                this.bankCityField = value;
            }
        }
        
        /// <remarks/>
        public string AcctNumber {
            get {
                return this.acctNumberField;
            }
            set {
                this.acctNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMPaymentBank {
        
        private string accountHolderField;
        
        private string accountNumberField;
        
        private string accountTypeField;
        
        private string accountTypeNameField;
        
        private string authStatusField;
        
        private string bankNameField;
        
        private string gatewayResponseField;
        
        private string iBAN_NumberField;
        
        private string routingNumberField;
        
        private string sWIFTCodeField;
        
        private string transactionIDField;
        
        /// <remarks/>
        public string AccountHolder {
            get {
                return this.accountHolderField;
            }
            set {
                this.accountHolderField = value;
            }
        }
        
        /// <remarks/>
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        /// <remarks/>
        public string AccountTypeName {
            get {
                return this.accountTypeNameField;
            }
            set {
                this.accountTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string AuthStatus {
            get {
                return this.authStatusField;
            }
            set {
                this.authStatusField = value;
            }
        }
        
        /// <remarks/>
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        /// <remarks/>
        public string GatewayResponse {
            get {
                return this.gatewayResponseField;
            }
            set {
                this.gatewayResponseField = value;
            }
        }
        
        /// <remarks/>
        public string IBAN_Number {
            get {
                return this.iBAN_NumberField;
            }
            set {
                this.iBAN_NumberField = value;
            }
        }
        
        /// <remarks/>
        public string RoutingNumber {
            get {
                return this.routingNumberField;
            }
            set {
                this.routingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SWIFTCode {
            get {
                return this.sWIFTCodeField;
            }
            set {
                this.sWIFTCodeField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMPaymentPO {
        
        private string pONumberField;
        
        /// <remarks/>
        public string PONumber {
            get {
                return this.pONumberField;
            }
            set {
                this.pONumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMCreateOrderInfo {
        
        private long externalOrderUidField;
        
        private long storefrontUidField;
        
        private bool isNotificationsDisabledField;
        
        private string buyerNoteField;
        
        private string invoiceNoteField;
        
        private string privateNoteField;
        
        private OrderOriginEnum orderOriginField;
        
        private System.DateTime paymentClearedDateField;
        
        private bool isPaymentClearedField;
        
        private System.DateTime paymentReceivedDateField;
        
        private bool isPaymentReceivedField;
        
        private System.DateTime paymentDeclinedDateField;
        
        private bool isPaymentDeclinedField;
        
        private System.DateTime shippedDateField;
        
        private bool isShippedField;
        
        private OMUpdateOrderPayment paymentField;
        
        private OMUpdateOrderShipping shippingField;
        
        private OMCreateLineItem[] lineItemsField;
        
        private OMUpdateAdjustmentInfo orderAdjustmentField;
        
        private OMUpdateAdjustmentInfo shippingAdjustmentField;
        
        private OMUpdateAdjustmentInfo insuranceAdjustmentField;
        
        private double taxTotalField;
        
        private OMUpdateAddress billingAddressField;
        
        private OMUpdateAddress shippingAddressField;
        
        private long originProfileIdField;
        
        private string orderSourceCustomerIdField;
        
        private OMUpdateCustomFlags customFlagsField;
        
        /// <remarks/>
        public long ExternalOrderUid {
            get {
                return this.externalOrderUidField;
            }
            set {
                this.externalOrderUidField = value;
            }
        }
        
        /// <remarks/>
        public long StorefrontUid {
            get {
                return this.storefrontUidField;
            }
            set {
                this.storefrontUidField = value;
            }
        }
        
        /// <remarks/>
        public bool IsNotificationsDisabled {
            get {
                return this.isNotificationsDisabledField;
            }
            set {
                this.isNotificationsDisabledField = value;
            }
        }
        
        /// <remarks/>
        public string BuyerNote {
            get {
                return this.buyerNoteField;
            }
            set {
                this.buyerNoteField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceNote {
            get {
                return this.invoiceNoteField;
            }
            set {
                this.invoiceNoteField = value;
            }
        }
        
        /// <remarks/>
        public string PrivateNote {
            get {
                return this.privateNoteField;
            }
            set {
                this.privateNoteField = value;
            }
        }
        
        /// <remarks/>
        public OrderOriginEnum OrderOrigin {
            get {
                return this.orderOriginField;
            }
            set {
                this.orderOriginField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PaymentClearedDate {
            get {
                return this.paymentClearedDateField;
            }
            set {
                this.paymentClearedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPaymentCleared {
            get {
                return this.isPaymentClearedField;
            }
            set {
                this.isPaymentClearedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PaymentReceivedDate {
            get {
                return this.paymentReceivedDateField;
            }
            set {
                this.paymentReceivedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPaymentReceived {
            get {
                return this.isPaymentReceivedField;
            }
            set {
                this.isPaymentReceivedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PaymentDeclinedDate {
            get {
                return this.paymentDeclinedDateField;
            }
            set {
                this.paymentDeclinedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPaymentDeclined {
            get {
                return this.isPaymentDeclinedField;
            }
            set {
                this.isPaymentDeclinedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ShippedDate {
            get {
                return this.shippedDateField;
            }
            set {
                this.shippedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsShipped {
            get {
                return this.isShippedField;
            }
            set {
                this.isShippedField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateOrderPayment Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateOrderShipping Shipping {
            get {
                return this.shippingField;
            }
            set {
                this.shippingField = value;
            }
        }
        
        /// <remarks/>
        public OMCreateLineItem[] LineItems {
            get {
                return this.lineItemsField;
            }
            set {
                this.lineItemsField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateAdjustmentInfo OrderAdjustment {
            get {
                return this.orderAdjustmentField;
            }
            set {
                this.orderAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateAdjustmentInfo ShippingAdjustment {
            get {
                return this.shippingAdjustmentField;
            }
            set {
                this.shippingAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateAdjustmentInfo InsuranceAdjustment {
            get {
                return this.insuranceAdjustmentField;
            }
            set {
                this.insuranceAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        public double TaxTotal {
            get {
                return this.taxTotalField;
            }
            set {
                this.taxTotalField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateAddress BillingAddress {
            get {
                return this.billingAddressField;
            }
            set {
                this.billingAddressField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateAddress ShippingAddress {
            get {
                return this.shippingAddressField;
            }
            set {
                this.shippingAddressField = value;
            }
        }
        
        /// <remarks/>
        public long OriginProfileId {
            get {
                return this.originProfileIdField;
            }
            set {
                this.originProfileIdField = value;
            }
        }
        
        /// <remarks/>
        public string OrderSourceCustomerId {
            get {
                return this.orderSourceCustomerIdField;
            }
            set {
                this.orderSourceCustomerIdField = value;
            }
        }
        
        /// <remarks/>
        public OMUpdateCustomFlags CustomFlags {
            get {
                return this.customFlagsField;
            }
            set {
                this.customFlagsField = value;
            }
        }
    }
}
