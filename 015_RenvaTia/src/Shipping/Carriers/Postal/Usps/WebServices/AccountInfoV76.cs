using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// AccountInfoV76
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class AccountInfoV76
    {
        private int customerIDField;

        private int meterNumberField;

        private int userIDField;

        private PostageBalance postageBalanceField;

        private decimal maxPostageBalanceField;

        private string lPOCityField;

        private string lPOStateField;

        private string lPOZipField;

        private long accountIdField;

        private int corpIDField;

        private string storeIDField;

        private int costCodeLimitField;

        private int monthlyPostagePurchaseLimitField;

        private int maxUsersField;

        private CapabilitiesV56 capabilitiesField;

        private Address meterPhysicalAddressField;

        private ResubmissionStatus resubmitStatusField;

        private string resubmitCookieField;

        private int planIDField;

        private System.Nullable<bool> isPayAsYouGoField;

        private bool isPayAsYouGoFieldSpecified;

        private System.Nullable<int> monthlyPrintLimitField;

        private bool monthlyPrintLimitFieldSpecified;

        private System.Nullable<int> pendingPlanIdField;

        private bool pendingPlanIdFieldSpecified;

        private string usernameField;

        private System.Nullable<RatesetType> ratesetTypeField;

        private bool ratesetTypeFieldSpecified;

        private System.Nullable<bool> uSPSRepField;

        private bool uSPSRepFieldSpecified;

        private AutoBuySettings autoBuySettingsField;

        private string rateTokenField;

        private string customerDataField;

        private Terms termsField;

        private System.Nullable<decimal> outstandingLabelBalanceField;

        private bool outstandingLabelBalanceFieldSpecified;

        private System.Nullable<decimal> maxOutstandingLabelBalanceField;

        private bool maxOutstandingLabelBalanceFieldSpecified;

        private string merchantField;

        private string meterProviderField;

        private int maxImageCountField;

        private string sEApiTokenField;

        private PickupCarrier gAPickupCarrierField;

        private string localCurrencyField;

        private bool hasPOURMailerIDField;

        private System.Nullable<decimal> maxParcelGuardInsuredValueField;

        private bool maxParcelGuardInsuredValueFieldSpecified;

        private bool facilityAssignedField;

        private ConfiguredCarriers[] configuredCarriersField;

        private PickupCarrier gPPickupCarrierField;

        private string mailingZipCodeField;

        private string balanceIDField;

        private bool brandedExternalPrintsField;

        private string customerGroupField;

        private SubscriptionStatus subscriptionStatusField;

        private System.Nullable<decimal> refundAssistRefundPercentField;

        private bool refundAssistRefundPercentFieldSpecified;

        private Fees feesField;

        private decimal currentPlanServiceFeeField;

        private bool currentPlanServiceFeeFieldSpecified;

        private string currentPlanServiceFeePeriodField;

        private System.Nullable<decimal> pendingPlanServiceFeeField;

        private bool pendingPlanServiceFeeFieldSpecified;

        private string pendingPlanServiceFeePeriodField;

        private string accountTypeField;

        private System.Nullable<int> balancePrintCountField;

        private bool balancePrintCountFieldSpecified;

        private System.Nullable<System.DateTime> nextBillingDateField;

        private bool nextBillingDateFieldSpecified;

        private System.Nullable<bool> eligibleForPayAsYouGoField;

        private bool eligibleForPayAsYouGoFieldSpecified;

        private System.Nullable<decimal> lifetimeFundingLimitField;

        private bool lifetimeFundingLimitFieldSpecified;

        private System.Nullable<System.DateTime> creationDateField;

        private bool creationDateFieldSpecified;

        private bool promoEligibleField;

        /// <remarks/>
        public AccountInfoV76()
        {
            this.accountIdField = ((long)(0));
            this.resubmitCookieField = "";
            this.facilityAssignedField = false;
        }

        /// <remarks/>
        public int CustomerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }

        /// <remarks/>
        public int MeterNumber
        {
            get
            {
                return this.meterNumberField;
            }
            set
            {
                this.meterNumberField = value;
            }
        }

        /// <remarks/>
        public int UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        /// <remarks/>
        public PostageBalance PostageBalance
        {
            get
            {
                return this.postageBalanceField;
            }
            set
            {
                this.postageBalanceField = value;
            }
        }

        /// <remarks/>
        public decimal MaxPostageBalance
        {
            get
            {
                return this.maxPostageBalanceField;
            }
            set
            {
                this.maxPostageBalanceField = value;
            }
        }

        /// <remarks/>
        public string LPOCity
        {
            get
            {
                return this.lPOCityField;
            }
            set
            {
                this.lPOCityField = value;
            }
        }

        /// <remarks/>
        public string LPOState
        {
            get
            {
                return this.lPOStateField;
            }
            set
            {
                this.lPOStateField = value;
            }
        }

        /// <remarks/>
        public string LPOZip
        {
            get
            {
                return this.lPOZipField;
            }
            set
            {
                this.lPOZipField = value;
            }
        }

        /// <remarks/>
        [DefaultValueAttribute(((long)(0)))]
        public long AccountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
            }
        }

        /// <remarks/>
        public int CorpID
        {
            get
            {
                return this.corpIDField;
            }
            set
            {
                this.corpIDField = value;
            }
        }

        /// <remarks/>
        public string StoreID
        {
            get
            {
                return this.storeIDField;
            }
            set
            {
                this.storeIDField = value;
            }
        }

        /// <remarks/>
        public int CostCodeLimit
        {
            get
            {
                return this.costCodeLimitField;
            }
            set
            {
                this.costCodeLimitField = value;
            }
        }

        /// <remarks/>
        public int MonthlyPostagePurchaseLimit
        {
            get
            {
                return this.monthlyPostagePurchaseLimitField;
            }
            set
            {
                this.monthlyPostagePurchaseLimitField = value;
            }
        }

        /// <remarks/>
        public int MaxUsers
        {
            get
            {
                return this.maxUsersField;
            }
            set
            {
                this.maxUsersField = value;
            }
        }

        /// <remarks/>
        public CapabilitiesV56 Capabilities
        {
            get
            {
                return this.capabilitiesField;
            }
            set
            {
                this.capabilitiesField = value;
            }
        }

        /// <remarks/>
        public Address MeterPhysicalAddress
        {
            get
            {
                return this.meterPhysicalAddressField;
            }
            set
            {
                this.meterPhysicalAddressField = value;
            }
        }

        /// <remarks/>
        public ResubmissionStatus ResubmitStatus
        {
            get
            {
                return this.resubmitStatusField;
            }
            set
            {
                this.resubmitStatusField = value;
            }
        }

        /// <remarks/>
        [DefaultValueAttribute("")]
        public string ResubmitCookie
        {
            get
            {
                return this.resubmitCookieField;
            }
            set
            {
                this.resubmitCookieField = value;
            }
        }

        /// <remarks/>
        public int PlanID
        {
            get
            {
                return this.planIDField;
            }
            set
            {
                this.planIDField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsPayAsYouGo
        {
            get
            {
                return this.isPayAsYouGoField;
            }
            set
            {
                this.isPayAsYouGoField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool IsPayAsYouGoSpecified
        {
            get
            {
                return this.isPayAsYouGoFieldSpecified;
            }
            set
            {
                this.isPayAsYouGoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MonthlyPrintLimit
        {
            get
            {
                return this.monthlyPrintLimitField;
            }
            set
            {
                this.monthlyPrintLimitField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MonthlyPrintLimitSpecified
        {
            get
            {
                return this.monthlyPrintLimitFieldSpecified;
            }
            set
            {
                this.monthlyPrintLimitFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PendingPlanId
        {
            get
            {
                return this.pendingPlanIdField;
            }
            set
            {
                this.pendingPlanIdField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PendingPlanIdSpecified
        {
            get
            {
                return this.pendingPlanIdFieldSpecified;
            }
            set
            {
                this.pendingPlanIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Username
        {
            get
            {
                return this.usernameField;
            }
            set
            {
                this.usernameField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<RatesetType> RatesetType
        {
            get
            {
                return this.ratesetTypeField;
            }
            set
            {
                this.ratesetTypeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RatesetTypeSpecified
        {
            get
            {
                return this.ratesetTypeFieldSpecified;
            }
            set
            {
                this.ratesetTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> USPSRep
        {
            get
            {
                return this.uSPSRepField;
            }
            set
            {
                this.uSPSRepField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool USPSRepSpecified
        {
            get
            {
                return this.uSPSRepFieldSpecified;
            }
            set
            {
                this.uSPSRepFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AutoBuySettings AutoBuySettings
        {
            get
            {
                return this.autoBuySettingsField;
            }
            set
            {
                this.autoBuySettingsField = value;
            }
        }

        /// <remarks/>
        public string RateToken
        {
            get
            {
                return this.rateTokenField;
            }
            set
            {
                this.rateTokenField = value;
            }
        }

        /// <remarks/>
        public string CustomerData
        {
            get
            {
                return this.customerDataField;
            }
            set
            {
                this.customerDataField = value;
            }
        }

        /// <remarks/>
        public Terms Terms
        {
            get
            {
                return this.termsField;
            }
            set
            {
                this.termsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OutstandingLabelBalance
        {
            get
            {
                return this.outstandingLabelBalanceField;
            }
            set
            {
                this.outstandingLabelBalanceField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OutstandingLabelBalanceSpecified
        {
            get
            {
                return this.outstandingLabelBalanceFieldSpecified;
            }
            set
            {
                this.outstandingLabelBalanceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MaxOutstandingLabelBalance
        {
            get
            {
                return this.maxOutstandingLabelBalanceField;
            }
            set
            {
                this.maxOutstandingLabelBalanceField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MaxOutstandingLabelBalanceSpecified
        {
            get
            {
                return this.maxOutstandingLabelBalanceFieldSpecified;
            }
            set
            {
                this.maxOutstandingLabelBalanceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Merchant
        {
            get
            {
                return this.merchantField;
            }
            set
            {
                this.merchantField = value;
            }
        }

        /// <remarks/>
        public string MeterProvider
        {
            get
            {
                return this.meterProviderField;
            }
            set
            {
                this.meterProviderField = value;
            }
        }

        /// <remarks/>
        public int MaxImageCount
        {
            get
            {
                return this.maxImageCountField;
            }
            set
            {
                this.maxImageCountField = value;
            }
        }

        /// <remarks/>
        public string SEApiToken
        {
            get
            {
                return this.sEApiTokenField;
            }
            set
            {
                this.sEApiTokenField = value;
            }
        }

        /// <remarks/>
        public PickupCarrier GAPickupCarrier
        {
            get
            {
                return this.gAPickupCarrierField;
            }
            set
            {
                this.gAPickupCarrierField = value;
            }
        }

        /// <remarks/>
        public string LocalCurrency
        {
            get
            {
                return this.localCurrencyField;
            }
            set
            {
                this.localCurrencyField = value;
            }
        }

        /// <remarks/>
        public bool HasPOURMailerID
        {
            get
            {
                return this.hasPOURMailerIDField;
            }
            set
            {
                this.hasPOURMailerIDField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MaxParcelGuardInsuredValue
        {
            get
            {
                return this.maxParcelGuardInsuredValueField;
            }
            set
            {
                this.maxParcelGuardInsuredValueField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MaxParcelGuardInsuredValueSpecified
        {
            get
            {
                return this.maxParcelGuardInsuredValueFieldSpecified;
            }
            set
            {
                this.maxParcelGuardInsuredValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        [DefaultValueAttribute(false)]
        public bool FacilityAssigned
        {
            get
            {
                return this.facilityAssignedField;
            }
            set
            {
                this.facilityAssignedField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("ConfiguredCarrier")]
        public ConfiguredCarriers[] ConfiguredCarriers
        {
            get
            {
                return this.configuredCarriersField;
            }
            set
            {
                this.configuredCarriersField = value;
            }
        }

        /// <remarks/>
        public PickupCarrier GPPickupCarrier
        {
            get
            {
                return this.gPPickupCarrierField;
            }
            set
            {
                this.gPPickupCarrierField = value;
            }
        }

        /// <remarks/>
        public string MailingZipCode
        {
            get
            {
                return this.mailingZipCodeField;
            }
            set
            {
                this.mailingZipCodeField = value;
            }
        }

        /// <remarks/>
        public string BalanceID
        {
            get
            {
                return this.balanceIDField;
            }
            set
            {
                this.balanceIDField = value;
            }
        }

        /// <remarks/>
        public bool BrandedExternalPrints
        {
            get
            {
                return this.brandedExternalPrintsField;
            }
            set
            {
                this.brandedExternalPrintsField = value;
            }
        }

        /// <remarks/>
        public string CustomerGroup
        {
            get
            {
                return this.customerGroupField;
            }
            set
            {
                this.customerGroupField = value;
            }
        }

        /// <remarks/>
        public SubscriptionStatus SubscriptionStatus
        {
            get
            {
                return this.subscriptionStatusField;
            }
            set
            {
                this.subscriptionStatusField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RefundAssistRefundPercent
        {
            get
            {
                return this.refundAssistRefundPercentField;
            }
            set
            {
                this.refundAssistRefundPercentField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RefundAssistRefundPercentSpecified
        {
            get
            {
                return this.refundAssistRefundPercentFieldSpecified;
            }
            set
            {
                this.refundAssistRefundPercentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public Fees Fees
        {
            get
            {
                return this.feesField;
            }
            set
            {
                this.feesField = value;
            }
        }

        /// <remarks/>
        public decimal CurrentPlanServiceFee
        {
            get
            {
                return this.currentPlanServiceFeeField;
            }
            set
            {
                this.currentPlanServiceFeeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentPlanServiceFeeSpecified
        {
            get
            {
                return this.currentPlanServiceFeeFieldSpecified;
            }
            set
            {
                this.currentPlanServiceFeeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CurrentPlanServiceFeePeriod
        {
            get
            {
                return this.currentPlanServiceFeePeriodField;
            }
            set
            {
                this.currentPlanServiceFeePeriodField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PendingPlanServiceFee
        {
            get
            {
                return this.pendingPlanServiceFeeField;
            }
            set
            {
                this.pendingPlanServiceFeeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PendingPlanServiceFeeSpecified
        {
            get
            {
                return this.pendingPlanServiceFeeFieldSpecified;
            }
            set
            {
                this.pendingPlanServiceFeeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string PendingPlanServiceFeePeriod
        {
            get
            {
                return this.pendingPlanServiceFeePeriodField;
            }
            set
            {
                this.pendingPlanServiceFeePeriodField = value;
            }
        }

        /// <remarks/>
        public string AccountType
        {
            get
            {
                return this.accountTypeField;
            }
            set
            {
                this.accountTypeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BalancePrintCount
        {
            get
            {
                return this.balancePrintCountField;
            }
            set
            {
                this.balancePrintCountField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool BalancePrintCountSpecified
        {
            get
            {
                return this.balancePrintCountFieldSpecified;
            }
            set
            {
                this.balancePrintCountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NextBillingDate
        {
            get
            {
                return this.nextBillingDateField;
            }
            set
            {
                this.nextBillingDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NextBillingDateSpecified
        {
            get
            {
                return this.nextBillingDateFieldSpecified;
            }
            set
            {
                this.nextBillingDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> EligibleForPayAsYouGo
        {
            get
            {
                return this.eligibleForPayAsYouGoField;
            }
            set
            {
                this.eligibleForPayAsYouGoField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EligibleForPayAsYouGoSpecified
        {
            get
            {
                return this.eligibleForPayAsYouGoFieldSpecified;
            }
            set
            {
                this.eligibleForPayAsYouGoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> LifetimeFundingLimit
        {
            get
            {
                return this.lifetimeFundingLimitField;
            }
            set
            {
                this.lifetimeFundingLimitField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool LifetimeFundingLimitSpecified
        {
            get
            {
                return this.lifetimeFundingLimitFieldSpecified;
            }
            set
            {
                this.lifetimeFundingLimitFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate
        {
            get
            {
                return this.creationDateField;
            }
            set
            {
                this.creationDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CreationDateSpecified
        {
            get
            {
                return this.creationDateFieldSpecified;
            }
            set
            {
                this.creationDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool PromoEligible
        {
            get
            {
                return this.promoEligibleField;
            }
            set
            {
                this.promoEligibleField = value;
            }
        }
    }
}
