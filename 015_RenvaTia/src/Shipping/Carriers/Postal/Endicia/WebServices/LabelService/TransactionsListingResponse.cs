namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransactionsListingResponse {
        
        private int statusField;
        
        private string errorMessageField;
        
        private string requesterIDField;
        
        private string requestIDField;
        
        private Transaction[] transactionsResultsField;
        
        private TransactionsResponseOptions responseOptionsField;
        
        private long startingTransactionIDField;
        
        private long endingTransactionIDField;
        
        private bool completeDataSetField;

        /// <remarks/>
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }

        /// <remarks/>
        public string RequesterID {
            get {
                return this.requesterIDField;
            }
            set {
                this.requesterIDField = value;
            }
        }

        /// <remarks/>
        public string RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }

        /// <remarks/>
        public Transaction[] TransactionsResults {
            get {
                return this.transactionsResultsField;
            }
            set {
                this.transactionsResultsField = value;
            }
        }

        /// <remarks/>
        public TransactionsResponseOptions ResponseOptions {
            get {
                return this.responseOptionsField;
            }
            set {
                this.responseOptionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long StartingTransactionID {
            get {
                return this.startingTransactionIDField;
            }
            set {
                this.startingTransactionIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long EndingTransactionID {
            get {
                return this.endingTransactionIDField;
            }
            set {
                this.endingTransactionIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CompleteDataSet {
            get {
                return this.completeDataSetField;
            }
            set {
                this.completeDataSetField = value;
            }
        }
    }
}
