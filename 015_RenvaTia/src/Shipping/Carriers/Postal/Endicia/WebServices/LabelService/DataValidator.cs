using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService {
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    [XmlIncludeAttribute(typeof(CreateNotificationSettingRequest))]
    [XmlIncludeAttribute(typeof(PackagePickupChangeRequest))]
    [XmlIncludeAttribute(typeof(GetTransactionsListingRequest))]
    [XmlIncludeAttribute(typeof(RetailAccountsRequest))]
    [XmlIncludeAttribute(typeof(PackageStatusRequest))]
    [XmlIncludeAttribute(typeof(CreateDhlgmManifestRequest))]
    [XmlIncludeAttribute(typeof(CloseAccountRequest))]
    [XmlIncludeAttribute(typeof(VoidLabelRequest))]
    [XmlIncludeAttribute(typeof(PhysicalPickupAddress))]
    [XmlIncludeAttribute(typeof(CheckingAccount))]
    [XmlIncludeAttribute(typeof(CreditCard))]
    [XmlIncludeAttribute(typeof(AccountCredentials))]
    [XmlIncludeAttribute(typeof(UserSignUpRequest))]
    [XmlIncludeAttribute(typeof(PostageRatesRequest))]
    [XmlIncludeAttribute(typeof(PackagePickupRequest))]
    [XmlIncludeAttribute(typeof(CreateShipmentNotificationRequest))]
    [XmlIncludeAttribute(typeof(ChangePassPhraseRequest))]
    [XmlIncludeAttribute(typeof(CustomsItem))]
    [XmlIncludeAttribute(typeof(DdpRateRequest))]
    [XmlIncludeAttribute(typeof(RecreditRequest))]
    [XmlIncludeAttribute(typeof(AddCarrierRequest))]
    [XmlIncludeAttribute(typeof(Address))]
    [XmlIncludeAttribute(typeof(AccountStatusRequest))]
    [XmlIncludeAttribute(typeof(ChallengeQuestionRequest))]
    [XmlIncludeAttribute(typeof(ResetSuspendedAccountRequest))]
    [XmlIncludeAttribute(typeof(RefundRequest))]
    [XmlIncludeAttribute(typeof(SCANRequest))]
    [XmlIncludeAttribute(typeof(CustomsInfo1))]
    [XmlIncludeAttribute(typeof(CommonLabelRequestAndPostageRateRequest))]
    [XmlIncludeAttribute(typeof(LabelRequest))]
    [XmlIncludeAttribute(typeof(PostageRateRequest))]
    [XmlIncludeAttribute(typeof(ValidateAddressInfoRequest))]
    [XmlIncludeAttribute(typeof(DeleteCarrierRequest))]
    [XmlIncludeAttribute(typeof(UpdatePaymentInfoRequest))]
    [XmlIncludeAttribute(typeof(SetAccountFeatureOptInRequest))]
    [XmlIncludeAttribute(typeof(PackagePickupListRequest))]
    [XmlIncludeAttribute(typeof(CreateBrandingRequest))]
    [XmlIncludeAttribute(typeof(LabelNumberRequest))]
    [XmlIncludeAttribute(typeof(PicNumberRequest))]
    [XmlIncludeAttribute(typeof(GetExtraServiceRatesRequest))]
    [XmlIncludeAttribute(typeof(GetNotificationSettingRequest))]
    [XmlIncludeAttribute(typeof(GetBrandingRequest))]
    [XmlIncludeAttribute(typeof(UpdateBrandingRequest))]
    [XmlIncludeAttribute(typeof(UpdateNotificationSettingRequest))]
    [XmlIncludeAttribute(typeof(DeleteBrandingRequest))]
    [XmlIncludeAttribute(typeof(GetUrlRequest))]
    [XmlIncludeAttribute(typeof(DeleteNotificationSettingRequest))]
    [XmlIncludeAttribute(typeof(PackagePickupCancelRequest))]
    [XmlIncludeAttribute(typeof(PackagePickupAvailabilityRequest))]
    public class DataValidator {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public class CustomsItem : DataValidator {

        private string descriptionField;

        private int quantityField;

        private decimal weightField;

        private decimal valueField;

        private string hSTariffNumberField;

        private string countryOfOriginField;

        private string itemCodeField;

        private string productFamilyCodeField;

        private string sKUField;

        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        public decimal Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }

        /// <remarks/>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <remarks/>
        public string HSTariffNumber {
            get {
                return this.hSTariffNumberField;
            }
            set {
                this.hSTariffNumberField = value;
            }
        }

        /// <remarks/>
        public string CountryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
            }
        }

        /// <remarks/>
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }

        /// <remarks/>
        public string ProductFamilyCode {
            get {
                return this.productFamilyCodeField;
            }
            set {
                this.productFamilyCodeField = value;
            }
        }

        /// <remarks/>
        public string SKU {
            get {
                return this.sKUField;
            }
            set {
                this.sKUField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public class Dimensions {

        private double lengthField;

        private double widthField;

        private double heightField;

        /// <remarks/>
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }

        /// <remarks/>
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }

        /// <remarks/>
        public double Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
    }
}
