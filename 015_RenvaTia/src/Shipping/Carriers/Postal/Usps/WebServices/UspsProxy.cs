namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
    public partial class PackageInfoV5 {
        
        private PackageTypeV10 packageTypeField;
        
        private int numberOfLabelsField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        private EntryFacilityV1? entryFacilityField;
        
        private bool entryFacilityFieldSpecified;
        
        private SortTypeV1? sortTypeField;
        
        private bool sortTypeFieldSpecified;
        
        private EnclosedServiceType? enclosedServiceTypeField;
        
        private bool enclosedServiceTypeFieldSpecified;
        
        private EnclosedPackageType? enclosedPackageTypeField;
        
        private bool enclosedPackageTypeFieldSpecified;

		/// <remarks/>
		public PackageInfoV5()
        {
            this.weightLbField = 0D;
            this.weightOzField = 0D;
        }
        
        /// <remarks/>
        public PackageTypeV10 PackageType
        {
            get
            {
                return this.packageTypeField;
            }
            set
            {
                this.packageTypeField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfLabels
        {
            get
            {
                return this.numberOfLabelsField;
            }
            set
            {
                this.numberOfLabelsField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightLb
        {
            get
            {
                return this.weightLbField;
            }
            set
            {
                this.weightLbField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightOz
        {
            get
            {
                return this.weightOzField;
            }
            set
            {
                this.weightOzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EntryFacilityV1? EntryFacility
        {
            get
            {
                return this.entryFacilityField;
            }
            set
            {
                this.entryFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryFacilitySpecified
        {
            get
            {
                return this.entryFacilityFieldSpecified;
            }
            set
            {
                this.entryFacilityFieldSpecified = value;
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SortTypeV1? SortType
        {
            get
            {
                return this.sortTypeField;
            }
            set
            {
                this.sortTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortTypeSpecified
        {
            get
            {
                return this.sortTypeFieldSpecified;
            }
            set
            {
                this.sortTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EnclosedServiceType? EnclosedServiceType
        {
            get
            {
                return this.enclosedServiceTypeField;
            }
            set
            {
                this.enclosedServiceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosedServiceTypeSpecified
        {
            get
            {
                return this.enclosedServiceTypeFieldSpecified;
            }
            set
            {
                this.enclosedServiceTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EnclosedPackageType? EnclosedPackageType
        {
            get
            {
                return this.enclosedPackageTypeField;
            }
            set
            {
                this.enclosedPackageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosedPackageTypeSpecified
        {
            get
            {
                return this.enclosedPackageTypeFieldSpecified;
            }
            set
            {
                this.enclosedPackageTypeFieldSpecified = value;
            }
        }
    }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
	public partial class ShipmentV27
	{

		private string stampsTxIdField;

		private ShipmentStatusV2? shipmentStatusField;

		private bool shipmentStatusFieldSpecified;

		private System.DateTime? printDateField;

		private bool printDateFieldSpecified;

		private System.DateTime? mailDateField;

		private bool mailDateFieldSpecified;

		private System.DateTime? deliveredDateField;

		private bool deliveredDateFieldSpecified;

		private string trackingNumberField;

		private string returnTrackingNumberField;

		private string scanFormIdField;

		private ServicesV13 serviceField;

		private AddOnV16[] addOnsField;

		private string fromZIPCodeField;

		private Address returnToField;

		private Address shipToField;

		private PackageInfoV5 packageInfoField;

		private ReferencesV3 referencesField;

		private RefundTypeV1? refundTypeField;

		private bool refundTypeFieldSpecified;

		private RefundStatusV1 refundStatusField;

		private System.DateTime? expiryDateField;

		private bool expiryDateFieldSpecified;

		private ServicesV13 reservedField;

		private AdjustmentDetails adjustmentDetailsField;

		private PGClaimDetails claimDetailsField;

		private SurchargeV2[] surchargesField;

		/// <remarks/>
		public string StampsTxId
		{
			get
			{
				return this.stampsTxIdField;
			}
			set
			{
				this.stampsTxIdField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public ShipmentStatusV2? ShipmentStatus
		{
			get
			{
				return this.shipmentStatusField;
			}
			set
			{
				this.shipmentStatusField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ShipmentStatusSpecified
		{
			get
			{
				return this.shipmentStatusFieldSpecified;
			}
			set
			{
				this.shipmentStatusFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.DateTime? PrintDate
		{
			get
			{
				return this.printDateField;
			}
			set
			{
				this.printDateField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PrintDateSpecified
		{
			get
			{
				return this.printDateFieldSpecified;
			}
			set
			{
				this.printDateFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.DateTime? MailDate
		{
			get
			{
				return this.mailDateField;
			}
			set
			{
				this.mailDateField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MailDateSpecified
		{
			get
			{
				return this.mailDateFieldSpecified;
			}
			set
			{
				this.mailDateFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.DateTime? DeliveredDate
		{
			get
			{
				return this.deliveredDateField;
			}
			set
			{
				this.deliveredDateField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeliveredDateSpecified
		{
			get
			{
				return this.deliveredDateFieldSpecified;
			}
			set
			{
				this.deliveredDateFieldSpecified = value;
			}
		}

		/// <remarks/>
		public string TrackingNumber
		{
			get
			{
				return this.trackingNumberField;
			}
			set
			{
				this.trackingNumberField = value;
			}
		}

		/// <remarks/>
		public string ReturnTrackingNumber
		{
			get
			{
				return this.returnTrackingNumberField;
			}
			set
			{
				this.returnTrackingNumberField = value;
			}
		}

		/// <remarks/>
		public string ScanFormId
		{
			get
			{
				return this.scanFormIdField;
			}
			set
			{
				this.scanFormIdField = value;
			}
		}

		/// <remarks/>
		public ServicesV13 Service
		{
			get
			{
				return this.serviceField;
			}
			set
			{
				this.serviceField = value;
			}
		}

		/// <remarks/>
		public AddOnV16[] AddOns
		{
			get
			{
				return this.addOnsField;
			}
			set
			{
				this.addOnsField = value;
			}
		}

		/// <remarks/>
		public string FromZIPCode
		{
			get
			{
				return this.fromZIPCodeField;
			}
			set
			{
				this.fromZIPCodeField = value;
			}
		}

		/// <remarks/>
		public Address ReturnTo
		{
			get
			{
				return this.returnToField;
			}
			set
			{
				this.returnToField = value;
			}
		}

		/// <remarks/>
		public Address ShipTo
		{
			get
			{
				return this.shipToField;
			}
			set
			{
				this.shipToField = value;
			}
		}

		/// <remarks/>
		public PackageInfoV5 PackageInfo
		{
			get
			{
				return this.packageInfoField;
			}
			set
			{
				this.packageInfoField = value;
			}
		}

		/// <remarks/>
		public ReferencesV3 References
		{
			get
			{
				return this.referencesField;
			}
			set
			{
				this.referencesField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RefundTypeV1? RefundType
		{
			get
			{
				return this.refundTypeField;
			}
			set
			{
				this.refundTypeField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundTypeSpecified
		{
			get
			{
				return this.refundTypeFieldSpecified;
			}
			set
			{
				this.refundTypeFieldSpecified = value;
			}
		}

		/// <remarks/>
		public RefundStatusV1 RefundStatus
		{
			get
			{
				return this.refundStatusField;
			}
			set
			{
				this.refundStatusField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.DateTime? ExpiryDate
		{
			get
			{
				return this.expiryDateField;
			}
			set
			{
				this.expiryDateField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExpiryDateSpecified
		{
			get
			{
				return this.expiryDateFieldSpecified;
			}
			set
			{
				this.expiryDateFieldSpecified = value;
			}
		}

		/// <remarks/>
		public ServicesV13 Reserved
		{
			get
			{
				return this.reservedField;
			}
			set
			{
				this.reservedField = value;
			}
		}

		/// <remarks/>
		public AdjustmentDetails AdjustmentDetails
		{
			get
			{
				return this.adjustmentDetailsField;
			}
			set
			{
				this.adjustmentDetailsField = value;
			}
		}

		/// <remarks/>
		public PGClaimDetails ClaimDetails
		{
			get
			{
				return this.claimDetailsField;
			}
			set
			{
				this.claimDetailsField = value;
			}
		}

		/// <remarks/>
		public SurchargeV2[] Surcharges
		{
			get
			{
				return this.surchargesField;
			}
			set
			{
				this.surchargesField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
	public partial class ServicesV13
	{

		private ServiceType serviceTypeField;

		private decimal amountField;

		private int cubicPricingTierField;

		private bool isMetroRateField;

		private Carrier carrierField;

		/// <remarks/>
		public ServiceType ServiceType
		{
			get
			{
				return this.serviceTypeField;
			}
			set
			{
				this.serviceTypeField = value;
			}
		}

		/// <remarks/>
		public decimal Amount
		{
			get
			{
				return this.amountField;
			}
			set
			{
				this.amountField = value;
			}
		}

		/// <remarks/>
		public int CubicPricingTier
		{
			get
			{
				return this.cubicPricingTierField;
			}
			set
			{
				this.cubicPricingTierField = value;
			}
		}

		/// <remarks/>
		public bool IsMetroRate
		{
			get
			{
				return this.isMetroRateField;
			}
			set
			{
				this.isMetroRateField = value;
			}
		}

		/// <remarks/>
		public Carrier Carrier
		{
			get
			{
				return this.carrierField;
			}
			set
			{
				this.carrierField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
	public partial class SurchargeV2
    {
        
        private decimal amountField;
        
        private SurchargeTypeV2 surchargeTypeField;

		/// <remarks/>
		public SurchargeV2()
        {
            this.amountField = ((decimal)(0.0M));
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public SurchargeTypeV2 SurchargeType
        {
            get
            {
                return this.surchargeTypeField;
            }
            set
            {
                this.surchargeTypeField = value;
            }
        }
    }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
	public partial class NetStampV29
	{

		private int rowField;

		private int columnField;

		private RateV33 rateField;

		/// <remarks/>
		public int Row
		{
			get
			{
				return this.rowField;
			}
			set
			{
				this.rowField = value;
			}
		}

		/// <remarks/>
		public int Column
		{
			get
			{
				return this.columnField;
			}
			set
			{
				this.columnField = value;
			}
		}

		/// <remarks/>
		public RateV33 Rate
		{
			get
			{
				return this.rateField;
			}
			set
			{
				this.rateField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
	public partial class AccountInfoV41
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
        
        private CapabilitiesV30 capabilitiesField;
        
        private Address meterPhysicalAddressField;
        
        private ResubmissionStatus resubmitStatusField;
        
        private string resubmitCookieField;
        
        private int planIDField;
        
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

		/// <remarks/>
		public AccountInfoV41()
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
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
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
        public CapabilitiesV30 Capabilities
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.ComponentModel.DefaultValueAttribute(false)]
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
        [System.Xml.Serialization.XmlElementAttribute("ConfiguredCarriers")]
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
    }
}
