using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// CapabilitiesV54
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [XmlIncludeAttribute(typeof(CapabilitiesV56))]
    public partial class CapabilitiesV54 : CapabilitiesV53
    {
        private bool canUseSchedulePickupField;

        private bool canUseBasicLabelDesignField;

        private bool canUseMultiAddressPrintingField;

        private bool canUseHistoryReturnLabelField;

        private bool canReprintFromHistoryField;

        /// <remarks/>
        public bool CanUseSchedulePickup
        {
            get
            {
                return this.canUseSchedulePickupField;
            }
            set
            {
                this.canUseSchedulePickupField = value;
            }
        }

        /// <remarks/>
        public bool CanUseBasicLabelDesign
        {
            get
            {
                return this.canUseBasicLabelDesignField;
            }
            set
            {
                this.canUseBasicLabelDesignField = value;
            }
        }

        /// <remarks/>
        public bool CanUseMultiAddressPrinting
        {
            get
            {
                return this.canUseMultiAddressPrintingField;
            }
            set
            {
                this.canUseMultiAddressPrintingField = value;
            }
        }

        /// <remarks/>
        public bool CanUseHistoryReturnLabel
        {
            get
            {
                return this.canUseHistoryReturnLabelField;
            }
            set
            {
                this.canUseHistoryReturnLabelField = value;
            }
        }

        /// <remarks/>
        public bool CanReprintFromHistory
        {
            get
            {
                return this.canReprintFromHistoryField;
            }
            set
            {
                this.canReprintFromHistoryField = value;
            }
        }
    }
}
