namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ShippingRateAdjustments_CloneCompletedEventHandler ShippingRateAdjustments_CloneCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustments_DeleteCompletedEventHandler ShippingRateAdjustments_DeleteCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustments_ExistsCompletedEventHandler ShippingRateAdjustments_ExistsCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustments_GetByKeyCompletedEventHandler ShippingRateAdjustments_GetByKeyCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustments_SaveCompletedEventHandler ShippingRateAdjustments_SaveCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustments_SaveAndGetCompletedEventHandler ShippingRateAdjustments_SaveAndGetCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustments_ValidateCompletedEventHandler ShippingRateAdjustments_ValidateCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustmentType_CloneCompletedEventHandler ShippingRateAdjustmentType_CloneCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustmentType_DeleteCompletedEventHandler ShippingRateAdjustmentType_DeleteCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustmentType_ExistsCompletedEventHandler ShippingRateAdjustmentType_ExistsCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustmentType_GetByKeyCompletedEventHandler ShippingRateAdjustmentType_GetByKeyCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustmentType_SaveCompletedEventHandler ShippingRateAdjustmentType_SaveCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustmentType_SaveAndGetCompletedEventHandler ShippingRateAdjustmentType_SaveAndGetCompleted;
        
        /// <remarks/>
        public event ShippingRateAdjustmentType_ValidateCompletedEventHandler ShippingRateAdjustmentType_ValidateCompleted;
        
        /// <remarks/>
        public event ShippingRule_CloneCompletedEventHandler ShippingRule_CloneCompleted;
        
        /// <remarks/>
        public event ShippingRule_DeleteCompletedEventHandler ShippingRule_DeleteCompleted;
        
        /// <remarks/>
        public event ShippingRule_ExistsCompletedEventHandler ShippingRule_ExistsCompleted;
        
        /// <remarks/>
        public event ShippingRule_GetByKeyCompletedEventHandler ShippingRule_GetByKeyCompleted;
        
        /// <remarks/>
        public event ShippingRule_SaveCompletedEventHandler ShippingRule_SaveCompleted;
        
        /// <remarks/>
        public event ShippingRule_SaveAndGetCompletedEventHandler ShippingRule_SaveAndGetCompleted;
        
        /// <remarks/>
        public event ShippingRule_ValidateCompletedEventHandler ShippingRule_ValidateCompleted;
        
        /// <remarks/>
        public event OrderShippingOrderItems_SaveCompletedEventHandler OrderShippingOrderItems_SaveCompleted;
        
        /// <remarks/>
        public event OrderShippingOrderItems_SaveAndGetCompletedEventHandler OrderShippingOrderItems_SaveAndGetCompleted;
    }
}
