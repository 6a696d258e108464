namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event StoreCardType_SaveCompletedEventHandler StoreCardType_SaveCompleted;
        
        /// <remarks/>
        public event StoreCardType_SaveAndGetCompletedEventHandler StoreCardType_SaveAndGetCompleted;
        
        /// <remarks/>
        public event StoreCardType_ValidateCompletedEventHandler StoreCardType_ValidateCompleted;
        
        /// <remarks/>
        public event StorePaymentMethod_CloneCompletedEventHandler StorePaymentMethod_CloneCompleted;
        
        /// <remarks/>
        public event StorePaymentMethod_DeleteCompletedEventHandler StorePaymentMethod_DeleteCompleted;
        
        /// <remarks/>
        public event StorePaymentMethod_ExistsCompletedEventHandler StorePaymentMethod_ExistsCompleted;
        
        /// <remarks/>
        public event StorePaymentMethod_GetByKeyCompletedEventHandler StorePaymentMethod_GetByKeyCompleted;
        
        /// <remarks/>
        public event StorePaymentMethod_SaveCompletedEventHandler StorePaymentMethod_SaveCompleted;
        
        /// <remarks/>
        public event StorePaymentMethod_SaveAndGetCompletedEventHandler StorePaymentMethod_SaveAndGetCompleted;
        
        /// <remarks/>
        public event StorePaymentMethod_ValidateCompletedEventHandler StorePaymentMethod_ValidateCompleted;
        
        /// <remarks/>
        public event StoreShippingOptions_CloneCompletedEventHandler StoreShippingOptions_CloneCompleted;
        
        /// <remarks/>
        public event StoreShippingOptions_DeleteCompletedEventHandler StoreShippingOptions_DeleteCompleted;
        
        /// <remarks/>
        public event StoreShippingOptions_ExistsCompletedEventHandler StoreShippingOptions_ExistsCompleted;
        
        /// <remarks/>
        public event StoreShippingOptions_GetByKeyCompletedEventHandler StoreShippingOptions_GetByKeyCompleted;
        
        /// <remarks/>
        public event StoreShippingOptions_SaveCompletedEventHandler StoreShippingOptions_SaveCompleted;
        
        /// <remarks/>
        public event StoreShippingOptions_SaveAndGetCompletedEventHandler StoreShippingOptions_SaveAndGetCompleted;
        
        /// <remarks/>
        public event StoreShippingOptions_ValidateCompletedEventHandler StoreShippingOptions_ValidateCompleted;
        
        /// <remarks/>
        public event TaxRates_CloneCompletedEventHandler TaxRates_CloneCompleted;
        
        /// <remarks/>
        public event TaxRates_DeleteCompletedEventHandler TaxRates_DeleteCompleted;
        
        /// <remarks/>
        public event TaxRates_ExistsCompletedEventHandler TaxRates_ExistsCompleted;
        
        /// <remarks/>
        public event TaxRates_GetByKeyCompletedEventHandler TaxRates_GetByKeyCompleted;
        
        /// <remarks/>
        public event TaxRates_SaveCompletedEventHandler TaxRates_SaveCompleted;
        
        /// <remarks/>
        public event TaxRates_SaveAndGetCompletedEventHandler TaxRates_SaveAndGetCompleted;
        
        /// <remarks/>
        public event TaxRates_ValidateCompletedEventHandler TaxRates_ValidateCompleted;
        
        /// <remarks/>
        public event Theme_CloneCompletedEventHandler Theme_CloneCompleted;
    }
}
