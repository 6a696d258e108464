using System;
using System.Diagnostics;
using System.Xml.Serialization;


#pragma warning disable 1591

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class AdjustmentDetails
    {

        private AdjustmentStatus adjustmentStatusField;

        private System.Nullable<System.DateTime> dateAdjustmentProcessedField;

        private bool dateAdjustmentProcessedFieldSpecified;

        private System.Nullable<System.DateTime> dateRecordedField;

        private bool dateRecordedFieldSpecified;

        private string actualTrackingNumberField;

        private string actualFromZIPCodeField;

        private string actualToCountryField;

        private string actualToZipField;

        private ActualService actualServiceField;

        private AddOnV20[] actualAddOnsField;

        private ActualPackageInfo actualPackageInfoField;

        private DisputeInfoV1 disputeField;

        private string actualFromCountryField;

        private string actualFromCityField;

        private string actualToCityField;

        private SurchargeV6[] actualSurchargesField;

        private System.Nullable<decimal> otherSurchargeAmountsField;

        private bool otherSurchargeAmountsFieldSpecified;

        /// <remarks/>
        public AdjustmentStatus AdjustmentStatus
        {
            get
            {
                return this.adjustmentStatusField;
            }
            set
            {
                this.adjustmentStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DateAdjustmentProcessed
        {
            get
            {
                return this.dateAdjustmentProcessedField;
            }
            set
            {
                this.dateAdjustmentProcessedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAdjustmentProcessedSpecified
        {
            get
            {
                return this.dateAdjustmentProcessedFieldSpecified;
            }
            set
            {
                this.dateAdjustmentProcessedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DateRecorded
        {
            get
            {
                return this.dateRecordedField;
            }
            set
            {
                this.dateRecordedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateRecordedSpecified
        {
            get
            {
                return this.dateRecordedFieldSpecified;
            }
            set
            {
                this.dateRecordedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ActualTrackingNumber
        {
            get
            {
                return this.actualTrackingNumberField;
            }
            set
            {
                this.actualTrackingNumberField = value;
            }
        }

        /// <remarks/>
        public string ActualFromZIPCode
        {
            get
            {
                return this.actualFromZIPCodeField;
            }
            set
            {
                this.actualFromZIPCodeField = value;
            }
        }

        /// <remarks/>
        public string ActualToCountry
        {
            get
            {
                return this.actualToCountryField;
            }
            set
            {
                this.actualToCountryField = value;
            }
        }

        /// <remarks/>
        public string ActualToZip
        {
            get
            {
                return this.actualToZipField;
            }
            set
            {
                this.actualToZipField = value;
            }
        }

        /// <remarks/>
        public ActualService ActualService
        {
            get
            {
                return this.actualServiceField;
            }
            set
            {
                this.actualServiceField = value;
            }
        }

        /// <remarks/>
        public AddOnV20[] ActualAddOns
        {
            get
            {
                return this.actualAddOnsField;
            }
            set
            {
                this.actualAddOnsField = value;
            }
        }

        /// <remarks/>
        public ActualPackageInfo ActualPackageInfo
        {
            get
            {
                return this.actualPackageInfoField;
            }
            set
            {
                this.actualPackageInfoField = value;
            }
        }

        /// <remarks/>
        public DisputeInfoV1 Dispute
        {
            get
            {
                return this.disputeField;
            }
            set
            {
                this.disputeField = value;
            }
        }

        /// <remarks/>
        public string ActualFromCountry
        {
            get
            {
                return this.actualFromCountryField;
            }
            set
            {
                this.actualFromCountryField = value;
            }
        }

        /// <remarks/>
        public string ActualFromCity
        {
            get
            {
                return this.actualFromCityField;
            }
            set
            {
                this.actualFromCityField = value;
            }
        }

        /// <remarks/>
        public string ActualToCity
        {
            get
            {
                return this.actualToCityField;
            }
            set
            {
                this.actualToCityField = value;
            }
        }

        /// <remarks/>
        public SurchargeV6[] ActualSurcharges
        {
            get
            {
                return this.actualSurchargesField;
            }
            set
            {
                this.actualSurchargesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> OtherSurchargeAmounts
        {
            get
            {
                return this.otherSurchargeAmountsField;
            }
            set
            {
                this.otherSurchargeAmountsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherSurchargeAmountsSpecified
        {
            get
            {
                return this.otherSurchargeAmountsFieldSpecified;
            }
            set
            {
                this.otherSurchargeAmountsFieldSpecified = value;
            }
        }
    }
}
