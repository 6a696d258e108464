namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship {
    using System.Xml.Serialization;

    /// <summary>
    /// Contains the reply from FedEx containing your label(s).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/ship/v15")]
    public class ProcessShipmentReply : ShipReplyBase {
        
        private NotificationSeverityType highestSeverityField;
        
        private Notification[] notificationsField;
        
        private TransactionDetail transactionDetailField;
        
        private VersionId versionField;
        
        private string jobIdField;
        
        private CompletedShipmentDetail completedShipmentDetailField;
        
        private ShippingDocument[] errorLabelsField;

        /// <remarks/>
        public NotificationSeverityType HighestSeverity {
            get {
                return this.highestSeverityField;
            }
            set {
                this.highestSeverityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Notifications")]
        public Notification[] Notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
            }
        }
        
        /// <remarks/>
        public TransactionDetail TransactionDetail {
            get {
                return this.transactionDetailField;
            }
            set {
                this.transactionDetailField = value;
            }
        }
        
        /// <remarks/>
        public VersionId Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }
        
        /// <remarks/>
        public CompletedShipmentDetail CompletedShipmentDetail {
            get {
                return this.completedShipmentDetailField;
            }
            set {
                this.completedShipmentDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ErrorLabels")]
        public ShippingDocument[] ErrorLabels {
            get {
                return this.errorLabelsField;
            }
            set {
                this.errorLabelsField = value;
            }
        }
    }
}
