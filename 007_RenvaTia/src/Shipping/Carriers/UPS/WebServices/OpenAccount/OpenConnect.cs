namespace RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AccountCharacteristicsType {
        
        private CodeOnlyType customerClassificationField;
        
        private PrimaryReasonType primaryReasonField;
        
        private BusinessInformationType businessInformationField;
        
        private CodeOnlyType unitOfMeasureField;
        
        private ImportBrokerageType importBrokerageField;
        
        private string prescriptionToPatientsField;
        
        private string licensedInStateOrTerritoryField;
        
        private string onlineOrMailOrderField;

        public CodeOnlyType CustomerClassification {
            get {
                return this.customerClassificationField;
            }
            set {
                this.customerClassificationField = value;
            }
        }

        public PrimaryReasonType PrimaryReason {
            get {
                return this.primaryReasonField;
            }
            set {
                this.primaryReasonField = value;
            }
        }

        public BusinessInformationType BusinessInformation {
            get {
                return this.businessInformationField;
            }
            set {
                this.businessInformationField = value;
            }
        }

        public CodeOnlyType UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
    
        public ImportBrokerageType ImportBrokerage {
            get {
                return this.importBrokerageField;
            }
            set {
                this.importBrokerageField = value;
            }
        }
    
        public string PrescriptionToPatients {
            get {
                return this.prescriptionToPatientsField;
            }
            set {
                this.prescriptionToPatientsField = value;
            }
        }
    
        public string LicensedInStateOrTerritory {
            get {
                return this.licensedInStateOrTerritoryField;
            }
            set {
                this.licensedInStateOrTerritoryField = value;
            }
        }
    
        public string OnlineOrMailOrder {
            get {
                return this.onlineOrMailOrderField;
            }
            set {
                this.onlineOrMailOrderField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RequestType {
        
        private string[] requestOptionField;
        
        private string subVersionField;
        
        private TransactionReferenceType transactionReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("RequestOption")]
        public string[] RequestOption {
            get {
                return this.requestOptionField;
            }
            set {
                this.requestOptionField = value;
            }
        }
    
        public string SubVersion {
            get {
                return this.subVersionField;
            }
            set {
                this.subVersionField = value;
            }
        }
    
        public TransactionReferenceType TransactionReference {
            get {
                return this.transactionReferenceField;
            }
            set {
                this.transactionReferenceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0")]
    public class UPSSecurityServiceAccessToken {
        private string accessLicenseNumberField;

        public string AccessLicenseNumber {
            get {
                return this.accessLicenseNumberField;
            }
            set {
                this.accessLicenseNumberField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    public class OpenAccountRequest {
        
        private RequestType requestField;
        
        private AccountCharacteristicsType accountCharacteristicsField;
        
        private ShipmentCharacteristicsType[] shipmentCharacteristicsField;
        
        private EndUserInformationType endUserInformationField;
        
        private BillingAddressType billingAddressField;
        
        private PickupAddressType pickupAddressField;
        
        private PickupInformationType pickupInformationField;
        
        private BillMyAccountType billMyAccountInformationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        
        public AccountCharacteristicsType AccountCharacteristics {
            get {
                return this.accountCharacteristicsField;
            }
            set {
                this.accountCharacteristicsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipmentCharacteristics")]
        public ShipmentCharacteristicsType[] ShipmentCharacteristics {
            get {
                return this.shipmentCharacteristicsField;
            }
            set {
                this.shipmentCharacteristicsField = value;
            }
        }
        
        public EndUserInformationType EndUserInformation {
            get {
                return this.endUserInformationField;
            }
            set {
                this.endUserInformationField = value;
            }
        }
        
        public BillingAddressType BillingAddress {
            get {
                return this.billingAddressField;
            }
            set {
                this.billingAddressField = value;
            }
        }
        
        public PickupAddressType PickupAddress {
            get {
                return this.pickupAddressField;
            }
            set {
                this.pickupAddressField = value;
            }
        }
        
        public PickupInformationType PickupInformation {
            get {
                return this.pickupInformationField;
            }
            set {
                this.pickupInformationField = value;
            }
        }
        
        public BillMyAccountType BillMyAccountInformation {
            get {
                return this.billMyAccountInformationField;
            }
            set {
                this.billMyAccountInformationField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OpenAccountResponse {
        
        private ResponseType responseField;
        
        private string shipperNumberField;
        
        private string notifyTimeField;
        
        private AddressKeyCandidateType billingAddressCandidateField;
        
        private AddressKeyCandidateType pickupAddressCandidateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        public string ShipperNumber {
            get {
                return this.shipperNumberField;
            }
            set {
                this.shipperNumberField = value;
            }
        }
        
        public string NotifyTime {
            get {
                return this.notifyTimeField;
            }
            set {
                this.notifyTimeField = value;
            }
        }
        
        public AddressKeyCandidateType BillingAddressCandidate {
            get {
                return this.billingAddressCandidateField;
            }
            set {
                this.billingAddressCandidateField = value;
            }
        }
        
        public AddressKeyCandidateType PickupAddressCandidate {
            get {
                return this.pickupAddressCandidateField;
            }
            set {
                this.pickupAddressCandidateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProcessOpenAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ProcessOpenAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OpenAccountResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OpenAccountResponse)(this.results[0]));
            }
        }
    }
}
