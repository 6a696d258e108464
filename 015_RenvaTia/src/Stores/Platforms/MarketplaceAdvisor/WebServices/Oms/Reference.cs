using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Web.Services;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMOrders {
        
        private OMOrder[] ordersField;
        
        private int pageNumberField;
        
        private int recordsPerPageField;
        
        private int totalPagesField;
        
        private int totalRecordsField;
        
        /// <remarks/>
        public OMOrder[] Orders {
            get {
                return this.ordersField;
            }
            set {
                this.ordersField = value;
            }
        }
        
        /// <remarks/>
        public int PageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
            }
        }
        
        /// <remarks/>
        public int RecordsPerPage {
            get {
                return this.recordsPerPageField;
            }
            set {
                this.recordsPerPageField = value;
            }
        }
        
        /// <remarks/>
        public int TotalPages {
            get {
                return this.totalPagesField;
            }
            set {
                this.totalPagesField = value;
            }
        }
        
        /// <remarks/>
        public int TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMOrder {
        
        private long orderUidField;
        
        private int userUidField;
        
        private string orderDateField;
        
        private long sellerOrderNumberField;
        
        private long checkoutUidField;
        
        private string invoiceNumberField;
        
        private string privateOrderNotesField;
        
        private string invoiceNoteField;
        
        private string specialBuyerInstructionsField;

        private bool isProcessedField;

        private OrderSourceEnum checkoutChannelField;
        
        private OMOrderFinancials financialsField;
        
        private OMOrderFlags flagsField;
        
        private OMOrderWorkflowSteps workflowStepsField;
        
        private OMAddress buyerInfoField;
        
        private OMOrderPayment paymentField;
        
        private OMLineItems lineItemsField;
        
        private OMOrderParcels parcelsField;
        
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
        public int UserUid {
            get {
                return this.userUidField;
            }
            set {
                this.userUidField = value;
            }
        }
        
        /// <remarks/>
        public string OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        /// <remarks/>
        public long SellerOrderNumber {
            get {
                return this.sellerOrderNumberField;
            }
            set {
                this.sellerOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public long CheckoutUid {
            get {
                return this.checkoutUidField;
            }
            set {
                this.checkoutUidField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PrivateOrderNotes {
            get {
                return this.privateOrderNotesField;
            }
            set {
                this.privateOrderNotesField = value;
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
        public string SpecialBuyerInstructions {
            get {
                return this.specialBuyerInstructionsField;
            }
            set {
                this.specialBuyerInstructionsField = value;
            }
        }

        /// <remarks/>
        public bool IsProcessed {
            get {
                return this.isProcessedField;
            }
            set {
                this.isProcessedField = value;
            }
        }

        /// <remarks/>
        public OrderSourceEnum CheckoutChannel {
            get {
                return this.checkoutChannelField;
            }
            set {
                this.checkoutChannelField = value;
            }
        }
        
        /// <remarks/>
        public OMOrderFinancials Financials {
            get {
                return this.financialsField;
            }
            set {
                this.financialsField = value;
            }
        }
        
        /// <remarks/>
        public OMOrderFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        /// <remarks/>
        public OMOrderWorkflowSteps WorkflowSteps {
            get {
                return this.workflowStepsField;
            }
            set {
                this.workflowStepsField = value;
            }
        }
        
        /// <remarks/>
        public OMAddress BuyerInfo {
            get {
                return this.buyerInfoField;
            }
            set {
                this.buyerInfoField = value;
            }
        }
        
        /// <remarks/>
        public OMOrderPayment Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        /// <remarks/>
        public OMLineItems LineItems {
            get {
                return this.lineItemsField;
            }
            set {
                this.lineItemsField = value;
            }
        }
        
        /// <remarks/>
        public OMOrderParcels Parcels {
            get {
                return this.parcelsField;
            }
            set {
                this.parcelsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMOrderFinancials {
        
        private double orderTotalField;
        
        private double subTotalField;
        
        private double taxTotalField;
        
        private double shippingTotalField;
        
        private double postageTotalField;
        
        private double handlingTotalField;
        
        private double insuranceTotalField;
        
        private double paymentSurchargeField;
        
        private double paymentSurchargeTaxField;
        
        private double lineTaxTotalField;
        
        private double shippingTaxTotalField;
        
        private double insuranceTaxTotalField;
        
        private double shippingTaxRateField;
        
        private double additionalShippingTaxRateField;
        
        private OMAdjustments orderAdjustmentsField;
        
        /// <remarks/>
        public double OrderTotal {
            get {
                return this.orderTotalField;
            }
            set {
                this.orderTotalField = value;
            }
        }
        
        /// <remarks/>
        public double SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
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
        public double ShippingTotal {
            get {
                return this.shippingTotalField;
            }
            set {
                this.shippingTotalField = value;
            }
        }
        
        /// <remarks/>
        public double PostageTotal {
            get {
                return this.postageTotalField;
            }
            set {
                this.postageTotalField = value;
            }
        }
        
        /// <remarks/>
        public double HandlingTotal {
            get {
                return this.handlingTotalField;
            }
            set {
                this.handlingTotalField = value;
            }
        }
        
        /// <remarks/>
        public double InsuranceTotal {
            get {
                return this.insuranceTotalField;
            }
            set {
                this.insuranceTotalField = value;
            }
        }
        
        /// <remarks/>
        public double PaymentSurcharge {
            get {
                return this.paymentSurchargeField;
            }
            set {
                this.paymentSurchargeField = value;
            }
        }
        
        /// <remarks/>
        public double PaymentSurchargeTax {
            get {
                return this.paymentSurchargeTaxField;
            }
            set {
                this.paymentSurchargeTaxField = value;
            }
        }
        
        /// <remarks/>
        public double LineTaxTotal {
            get {
                return this.lineTaxTotalField;
            }
            set {
                this.lineTaxTotalField = value;
            }
        }
        
        /// <remarks/>
        public double ShippingTaxTotal {
            get {
                return this.shippingTaxTotalField;
            }
            set {
                this.shippingTaxTotalField = value;
            }
        }
        
        /// <remarks/>
        public double InsuranceTaxTotal {
            get {
                return this.insuranceTaxTotalField;
            }
            set {
                this.insuranceTaxTotalField = value;
            }
        }
        
        /// <remarks/>
        public double ShippingTaxRate {
            get {
                return this.shippingTaxRateField;
            }
            set {
                this.shippingTaxRateField = value;
            }
        }
        
        /// <remarks/>
        public double AdditionalShippingTaxRate {
            get {
                return this.additionalShippingTaxRateField;
            }
            set {
                this.additionalShippingTaxRateField = value;
            }
        }
        
        /// <remarks/>
        public OMAdjustments OrderAdjustments {
            get {
                return this.orderAdjustmentsField;
            }
            set {
                this.orderAdjustmentsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMAdjustments {
        
        private OMAdjustment[] adjustmentsField;
        
        /// <remarks/>
        public OMAdjustment[] Adjustments {
            get {
                return this.adjustmentsField;
            }
            set {
                this.adjustmentsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMAdjustment {
        
        private double amountField;
        
        private double taxAmountField;
        
        private string reasonField;
        
        private AdjustmentTypeEnum adjustmentTypeField;
        
        private long adjustmentUIDField;
        
        /// <remarks/>
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public double TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }
        
        /// <remarks/>
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        /// <remarks/>
        public AdjustmentTypeEnum AdjustmentType {
            get {
                return this.adjustmentTypeField;
            }
            set {
                this.adjustmentTypeField = value;
            }
        }
        
        /// <remarks/>
        public long AdjustmentUID {
            get {
                return this.adjustmentUIDField;
            }
            set {
                this.adjustmentUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMOrderFlags {
        
        private OMCustomFlags flagStatusesField;
        
        private FlagState orderCancelledField;
        
        private FlagState paymentClearedField;
        
        private FlagState paymentDeclinedField;
        
        private FlagState paymentMethodChangedField;
        
        private FlagState orderPartiallyShippedField;
        
        /// <remarks/>
        public OMCustomFlags FlagStatuses {
            get {
                return this.flagStatusesField;
            }
            set {
                this.flagStatusesField = value;
            }
        }
        
        /// <remarks/>
        public FlagState OrderCancelled {
            get {
                return this.orderCancelledField;
            }
            set {
                this.orderCancelledField = value;
            }
        }
        
        /// <remarks/>
        public FlagState PaymentCleared {
            get {
                return this.paymentClearedField;
            }
            set {
                this.paymentClearedField = value;
            }
        }
        
        /// <remarks/>
        public FlagState PaymentDeclined {
            get {
                return this.paymentDeclinedField;
            }
            set {
                this.paymentDeclinedField = value;
            }
        }
        
        /// <remarks/>
        public FlagState PaymentMethodChanged {
            get {
                return this.paymentMethodChangedField;
            }
            set {
                this.paymentMethodChangedField = value;
            }
        }
        
        /// <remarks/>
        public FlagState OrderPartiallyShipped {
            get {
                return this.orderPartiallyShippedField;
            }
            set {
                this.orderPartiallyShippedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMCustomWorkflowSteps {
        
        private string workflowStep1DateField;
        
        private string workflowStep2DateField;
        
        private string workflowStep3DateField;
        
        private string workflowStep4DateField;
        
        private string workflowStep5DateField;
        
        /// <remarks/>
        public string WorkflowStep1Date {
            get {
                return this.workflowStep1DateField;
            }
            set {
                this.workflowStep1DateField = value;
            }
        }
        
        /// <remarks/>
        public string WorkflowStep2Date {
            get {
                return this.workflowStep2DateField;
            }
            set {
                this.workflowStep2DateField = value;
            }
        }
        
        /// <remarks/>
        public string WorkflowStep3Date {
            get {
                return this.workflowStep3DateField;
            }
            set {
                this.workflowStep3DateField = value;
            }
        }
        
        /// <remarks/>
        public string WorkflowStep4Date {
            get {
                return this.workflowStep4DateField;
            }
            set {
                this.workflowStep4DateField = value;
            }
        }
        
        /// <remarks/>
        public string WorkflowStep5Date {
            get {
                return this.workflowStep5DateField;
            }
            set {
                this.workflowStep5DateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMAddress : MWAddress {
        
        private long buyerNumberField;
        
        private string custRecordNotesField;
        
        /// <remarks/>
        public long BuyerNumber {
            get {
                return this.buyerNumberField;
            }
            set {
                this.buyerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CustRecordNotes {
            get {
                return this.custRecordNotesField;
            }
            set {
                this.custRecordNotesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMOrderPayment {
        
        private string methodField;
        
        private int methodCodeField;
        
        private OrderPaymentTypeEnum methodTypeField;
        
        private OMPaymentCC creditCardField;
        
        private OMPaymentGeneric otherField;
        
        private OMPaymentDebit debitField;
        
        private OMPaymentBank bankField;
        
        private OMPaymentPO purchaseOrderField;
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public int MethodCode {
            get {
                return this.methodCodeField;
            }
            set {
                this.methodCodeField = value;
            }
        }
        
        /// <remarks/>
        public OrderPaymentTypeEnum MethodType {
            get {
                return this.methodTypeField;
            }
            set {
                this.methodTypeField = value;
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
        public OMPaymentGeneric Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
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
    public partial class OMLineItem {
        
        private long mWInvUIDField;
        
        private int userUIDField;
        
        private string inventoryNumberField;
        
        private int lineItemQuantityField;
        
        private string titleField;
        
        private string inventoryLocationField;
        
        private string imageUrlField;
        
        private string sellingChannelField;
        
        private string buyerChannelIdField;
        
        private string itemChannelIdField;
        
        private OMCustomFlags flagsField;
        
        private OMItemFinancials itemFinancialsField;
        
        /// <remarks/>
        public long MWInvUID {
            get {
                return this.mWInvUIDField;
            }
            set {
                this.mWInvUIDField = value;
            }
        }
        
        /// <remarks/>
        public int UserUID {
            get {
                return this.userUIDField;
            }
            set {
                this.userUIDField = value;
            }
        }
        
        /// <remarks/>
        public string InventoryNumber {
            get {
                return this.inventoryNumberField;
            }
            set {
                this.inventoryNumberField = value;
            }
        }
        
        /// <remarks/>
        public int LineItemQuantity {
            get {
                return this.lineItemQuantityField;
            }
            set {
                this.lineItemQuantityField = value;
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
        public string InventoryLocation {
            get {
                return this.inventoryLocationField;
            }
            set {
                this.inventoryLocationField = value;
            }
        }
        
        /// <remarks/>
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
            }
        }
        
        /// <remarks/>
        public string SellingChannel {
            get {
                return this.sellingChannelField;
            }
            set {
                this.sellingChannelField = value;
            }
        }
        
        /// <remarks/>
        public string BuyerChannelId {
            get {
                return this.buyerChannelIdField;
            }
            set {
                this.buyerChannelIdField = value;
            }
        }
        
        /// <remarks/>
        public string ItemChannelId {
            get {
                return this.itemChannelIdField;
            }
            set {
                this.itemChannelIdField = value;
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
        public OMItemFinancials ItemFinancials {
            get {
                return this.itemFinancialsField;
            }
            set {
                this.itemFinancialsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMItemFinancials {
        
        private double priceNoTaxField;
        
        private double taxField;
        
        private double taxRateField;
        
        private double federalTaxField;
        
        private double localTaxField;
        
        private double federalTaxRateField;
        
        private double localTaxRateField;
        
        private string taxCodeAppliedField;
        
        private double adjLineItemAmountWithTaxField;
        
        private OMAdjustment lineItemAdjustmentField;
        
        /// <remarks/>
        public double PriceNoTax {
            get {
                return this.priceNoTaxField;
            }
            set {
                this.priceNoTaxField = value;
            }
        }
        
        /// <remarks/>
        public double Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        /// <remarks/>
        public double TaxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        /// <remarks/>
        public double FederalTax {
            get {
                return this.federalTaxField;
            }
            set {
                this.federalTaxField = value;
            }
        }
        
        /// <remarks/>
        public double LocalTax {
            get {
                return this.localTaxField;
            }
            set {
                this.localTaxField = value;
            }
        }
        
        /// <remarks/>
        public double FederalTaxRate {
            get {
                return this.federalTaxRateField;
            }
            set {
                this.federalTaxRateField = value;
            }
        }
        
        /// <remarks/>
        public double LocalTaxRate {
            get {
                return this.localTaxRateField;
            }
            set {
                this.localTaxRateField = value;
            }
        }
        
        /// <remarks/>
        public string TaxCodeApplied {
            get {
                return this.taxCodeAppliedField;
            }
            set {
                this.taxCodeAppliedField = value;
            }
        }
        
        /// <remarks/>
        public double AdjLineItemAmountWithTax {
            get {
                return this.adjLineItemAmountWithTaxField;
            }
            set {
                this.adjLineItemAmountWithTaxField = value;
            }
        }
        
        /// <remarks/>
        public OMAdjustment LineItemAdjustment {
            get {
                return this.lineItemAdjustmentField;
            }
            set {
                this.lineItemAdjustmentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMOrderParcels {
        
        private OMOrderParcel[] orderParcelsField;
        
        /// <remarks/>
        public OMOrderParcel[] OrderParcels {
            get {
                return this.orderParcelsField;
            }
            set {
                this.orderParcelsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMOrderParcel {
        
        private long parcelUidField;
        
        private bool isOversizedField;
        
        private bool isInsuredField;
        
        private bool isResidentialField;
        
        private string lastModifiedField;
        
        private double parcelWeightField;
        
        private WeightUnitEnum weightUnitField;
        
        private double parcelWidthField;
        
        private double parcelDepthField;
        
        private double parcelHeightField;
        
        private DimensionUnitEnum dimensionsUnitField;
        
        private double actualShippingCostField;
        
        private double merchandiseTotalField;
        
        private long shipProfileUidField;
        
        private long shipCarrierUidField;
        
        private long shipMethodUidField;
        
        private int shipCarrierCodeField;
        
        private int shipMethodCodeField;
        
        private string shipProfileNameField;
        
        private string shipCarrierNameField;
        
        private string shipMethodNameField;
        
        private string trackingNumberField;
        
        private OMCustomFlags flagsField;
        
        private OMParcelWorkflowSteps workflowStepsField;
        
        private OMAddress destinationField;
        
        private OMLineItems lineItemsField;
        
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
        public bool IsOversized {
            get {
                return this.isOversizedField;
            }
            set {
                this.isOversizedField = value;
            }
        }
        
        /// <remarks/>
        public bool IsInsured {
            get {
                return this.isInsuredField;
            }
            set {
                this.isInsuredField = value;
            }
        }
        
        /// <remarks/>
        public bool IsResidential {
            get {
                return this.isResidentialField;
            }
            set {
                this.isResidentialField = value;
            }
        }
        
        /// <remarks/>
        public string LastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public double ParcelWeight {
            get {
                return this.parcelWeightField;
            }
            set {
                this.parcelWeightField = value;
            }
        }
        
        /// <remarks/>
        public WeightUnitEnum WeightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
            }
        }
        
        /// <remarks/>
        public double ParcelWidth {
            get {
                return this.parcelWidthField;
            }
            set {
                this.parcelWidthField = value;
            }
        }
        
        /// <remarks/>
        public double ParcelDepth {
            get {
                return this.parcelDepthField;
            }
            set {
                this.parcelDepthField = value;
            }
        }
        
        /// <remarks/>
        public double ParcelHeight {
            get {
                return this.parcelHeightField;
            }
            set {
                this.parcelHeightField = value;
            }
        }
        
        /// <remarks/>
        public DimensionUnitEnum DimensionsUnit {
            get {
                return this.dimensionsUnitField;
            }
            set {
                this.dimensionsUnitField = value;
            }
        }
        
        /// <remarks/>
        public double ActualShippingCost {
            get {
                return this.actualShippingCostField;
            }
            set {
                this.actualShippingCostField = value;
            }
        }
        
        /// <remarks/>
        public double MerchandiseTotal {
            get {
                return this.merchandiseTotalField;
            }
            set {
                this.merchandiseTotalField = value;
            }
        }
        
        /// <remarks/>
        public long ShipProfileUid {
            get {
                return this.shipProfileUidField;
            }
            set {
                this.shipProfileUidField = value;
            }
        }
        
        /// <remarks/>
        public long ShipCarrierUid {
            get {
                return this.shipCarrierUidField;
            }
            set {
                this.shipCarrierUidField = value;
            }
        }
        
        /// <remarks/>
        public long ShipMethodUid {
            get {
                return this.shipMethodUidField;
            }
            set {
                this.shipMethodUidField = value;
            }
        }
        
        /// <remarks/>
        public int ShipCarrierCode {
            get {
                return this.shipCarrierCodeField;
            }
            set {
                this.shipCarrierCodeField = value;
            }
        }
        
        /// <remarks/>
        public int ShipMethodCode {
            get {
                return this.shipMethodCodeField;
            }
            set {
                this.shipMethodCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ShipProfileName {
            get {
                return this.shipProfileNameField;
            }
            set {
                this.shipProfileNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShipCarrierName {
            get {
                return this.shipCarrierNameField;
            }
            set {
                this.shipCarrierNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShipMethodName {
            get {
                return this.shipMethodNameField;
            }
            set {
                this.shipMethodNameField = value;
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
        public OMCustomFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        /// <remarks/>
        public OMParcelWorkflowSteps WorkflowSteps {
            get {
                return this.workflowStepsField;
            }
            set {
                this.workflowStepsField = value;
            }
        }
        
        /// <remarks/>
        public OMAddress Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public OMLineItems LineItems {
            get {
                return this.lineItemsField;
            }
            set {
                this.lineItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.marketworks.com")]
    public partial class OMParcelWorkflowSteps {
        
        private string shippedDateField;
        
        private OMCustomWorkflowSteps customWorkflowStepsField;
        
        /// <remarks/>
        public string ShippedDate {
            get {
                return this.shippedDateField;
            }
            set {
                this.shippedDateField = value;
            }
        }
        
        /// <remarks/>
        public OMCustomWorkflowSteps CustomWorkflowSteps {
            get {
                return this.customWorkflowStepsField;
            }
            set {
                this.customWorkflowStepsField = value;
            }
        }
    }
}
