namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GiftCertificate_SaveCompletedEventHandler GiftCertificate_SaveCompleted;
        
        /// <remarks/>
        public event GiftCertificate_SaveAndGetCompletedEventHandler GiftCertificate_SaveAndGetCompleted;
        
        /// <remarks/>
        public event GiftCertificate_ValidateCompletedEventHandler GiftCertificate_ValidateCompleted;
        
        /// <remarks/>
        public event GiftCertificate_FillGiftCertificateTransactionHistoryCollectionCompletedEventHandler GiftCertificate_FillGiftCertificateTransactionHistoryCollectionCompleted;
        
        /// <remarks/>
        public event GiftCertificateBatch_CloneCompletedEventHandler GiftCertificateBatch_CloneCompleted;
        
        /// <remarks/>
        public event AttributeGroup_ValidateCompletedEventHandler AttributeGroup_ValidateCompleted;
        
        /// <remarks/>
        public event AttributeGroup_FillAttributeCollectionCompletedEventHandler AttributeGroup_FillAttributeCollectionCompleted;
        
        /// <remarks/>
        public event Cart_CloneCompletedEventHandler Cart_CloneCompleted;
        
        /// <remarks/>
        public event Cart_DeleteCompletedEventHandler Cart_DeleteCompleted;
        
        /// <remarks/>
        public event Cart_ExistsCompletedEventHandler Cart_ExistsCompleted;
        
        /// <remarks/>
        public event Cart_GetByKeyCompletedEventHandler Cart_GetByKeyCompleted;
        
        /// <remarks/>
        public event Cart_SaveCompletedEventHandler Cart_SaveCompleted;
        
        /// <remarks/>
        public event Cart_SaveAndGetCompletedEventHandler Cart_SaveAndGetCompleted;
        
        /// <remarks/>
        public event Cart_ValidateCompletedEventHandler Cart_ValidateCompleted;
        
        /// <remarks/>
        public event Cart_FillCartVariantCollectionCompletedEventHandler Cart_FillCartVariantCollectionCompleted;
        
        /// <remarks/>
        public event Cart_FillCartChildCollectionCompletedEventHandler Cart_FillCartChildCollectionCompleted;
        
        /// <remarks/>
        public event CreditCard_CloneCompletedEventHandler CreditCard_CloneCompleted;
        
        /// <remarks/>
        public event CreditCard_DeleteCompletedEventHandler CreditCard_DeleteCompleted;
        
        /// <remarks/>
        public event CreditCard_ExistsCompletedEventHandler CreditCard_ExistsCompleted;
        
        /// <remarks/>
        public event CreditCard_GetByKeyCompletedEventHandler CreditCard_GetByKeyCompleted;
        
        /// <remarks/>
        public event CreditCard_SaveCompletedEventHandler CreditCard_SaveCompleted;
        
        /// <remarks/>
        public event CreditCard_SaveAndGetCompletedEventHandler CreditCard_SaveAndGetCompleted;
        
        /// <remarks/>
        public event CreditCard_ValidateCompletedEventHandler CreditCard_ValidateCompleted;
        
        /// <remarks/>
        public event CartInfo_CloneCompletedEventHandler CartInfo_CloneCompleted;
        
        /// <remarks/>
        public event CartInfo_DeleteCompletedEventHandler CartInfo_DeleteCompleted;
    }
}
