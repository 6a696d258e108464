namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class TrackingEvent {
        
        private System.DateTime timestampField;
        
        private string eventField;
        
        private TrackingEventType trackingEventTypeField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string countryField;
        
        private string signedByField;
        
        private bool authorizedAgentField;
        
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        public string Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
        
        public TrackingEventType TrackingEventType {
            get {
                return this.trackingEventTypeField;
            }
            set {
                this.trackingEventTypeField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string SignedBy {
            get {
                return this.signedByField;
            }
            set {
                this.signedByField = value;
            }
        }
        
        public bool AuthorizedAgent {
            get {
                return this.authorizedAgentField;
            }
            set {
                this.authorizedAgentField = value;
            }
        }
    }
}
