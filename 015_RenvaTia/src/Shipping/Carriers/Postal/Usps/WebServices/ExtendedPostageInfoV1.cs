namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class ExtendedPostageInfoV1 {
        
        private bool eRefundAllowedField;
        
        private string orderIDField;
        
        private string storeProfileNameField;
        
        private string storeProfileIDField;
        
        private string formattedOrderDetailsField;
        
        private int mediaIDField;
        
        private int printerIDField;
        
        private string netstampSerialNumberField;
        
        private string mcatTrackingField;
        
        private string bridgeProfileTypeField;
        
        private string clientVersionField;

        public ExtendedPostageInfoV1() {
            this.eRefundAllowedField = false;
            this.mediaIDField = 0;
            this.printerIDField = 0;
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool eRefundAllowed {
            get {
                return this.eRefundAllowedField;
            }
            set {
                this.eRefundAllowedField = value;
            }
        }
        
        /// <remarks/>
        public string orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        public string storeProfileName {
            get {
                return this.storeProfileNameField;
            }
            set {
                this.storeProfileNameField = value;
            }
        }
        
        /// <remarks/>
        public string storeProfileID {
            get {
                return this.storeProfileIDField;
            }
            set {
                this.storeProfileIDField = value;
            }
        }
        
        /// <remarks/>
        public string formattedOrderDetails {
            get {
                return this.formattedOrderDetailsField;
            }
            set {
                this.formattedOrderDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int mediaID {
            get {
                return this.mediaIDField;
            }
            set {
                this.mediaIDField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
        /// <remarks/>
        public string netstampSerialNumber {
            get {
                return this.netstampSerialNumberField;
            }
            set {
                this.netstampSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string mcatTracking {
            get {
                return this.mcatTrackingField;
            }
            set {
                this.mcatTrackingField = value;
            }
        }
        
        /// <remarks/>
        public string bridgeProfileType {
            get {
                return this.bridgeProfileTypeField;
            }
            set {
                this.bridgeProfileTypeField = value;
            }
        }
        
        /// <remarks/>
        public string clientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
    }
}
