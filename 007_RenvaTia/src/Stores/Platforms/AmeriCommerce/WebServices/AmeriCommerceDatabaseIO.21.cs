namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event CustomField_ExistsCompletedEventHandler CustomField_ExistsCompleted;
        
        /// <remarks/>
        public event CustomField_GetByKeyCompletedEventHandler CustomField_GetByKeyCompleted;
        
        /// <remarks/>
        public event CustomField_SaveCompletedEventHandler CustomField_SaveCompleted;
        
        /// <remarks/>
        public event CustomField_SaveAndGetCompletedEventHandler CustomField_SaveAndGetCompleted;
        
        /// <remarks/>
        public event CustomField_ValidateCompletedEventHandler CustomField_ValidateCompleted;
        
        /// <remarks/>
        public event CustomField_FillCustomFieldValueCollectionCompletedEventHandler CustomField_FillCustomFieldValueCollectionCompleted;
        
        /// <remarks/>
        public event CustomField_FillCustomFieldListItemCollectionCompletedEventHandler CustomField_FillCustomFieldListItemCollectionCompleted;
        
        /// <remarks/>
        public event CustomField_FillStoreCollectionCompletedEventHandler CustomField_FillStoreCollectionCompleted;
        
        /// <remarks/>
        public event CustomFieldValue_CloneCompletedEventHandler CustomFieldValue_CloneCompleted;
        
        /// <remarks/>
        public event CustomFieldValue_DeleteCompletedEventHandler CustomFieldValue_DeleteCompleted;
        
        /// <remarks/>
        public event CustomFieldValue_ExistsCompletedEventHandler CustomFieldValue_ExistsCompleted;
        
        /// <remarks/>
        public event CustomFieldValue_GetByKeyCompletedEventHandler CustomFieldValue_GetByKeyCompleted;
        
        /// <remarks/>
        public event CustomFieldValue_SaveCompletedEventHandler CustomFieldValue_SaveCompleted;
        
        /// <remarks/>
        public event CustomFieldValue_SaveAndGetCompletedEventHandler CustomFieldValue_SaveAndGetCompleted;
        
        /// <remarks/>
        public event CustomFieldValue_ValidateCompletedEventHandler CustomFieldValue_ValidateCompleted;
        
        /// <remarks/>
        public event CustomFieldListItem_CloneCompletedEventHandler CustomFieldListItem_CloneCompleted;
        
        /// <remarks/>
        public event CustomFieldListItem_DeleteCompletedEventHandler CustomFieldListItem_DeleteCompleted;
        
        /// <remarks/>
        public event CustomFieldListItem_ExistsCompletedEventHandler CustomFieldListItem_ExistsCompleted;
        
        /// <remarks/>
        public event CustomFieldListItem_GetByKeyCompletedEventHandler CustomFieldListItem_GetByKeyCompleted;
        
        /// <remarks/>
        public event CustomFieldListItem_SaveCompletedEventHandler CustomFieldListItem_SaveCompleted;
        
        /// <remarks/>
        public event CustomFieldListItem_SaveAndGetCompletedEventHandler CustomFieldListItem_SaveAndGetCompleted;
        
        /// <remarks/>
        public event CustomFieldListItem_ValidateCompletedEventHandler CustomFieldListItem_ValidateCompleted;
        
        /// <remarks/>
        public event DiscountMethods_CloneCompletedEventHandler DiscountMethods_CloneCompleted;
        
        /// <remarks/>
        public event DiscountMethods_DeleteCompletedEventHandler DiscountMethods_DeleteCompleted;
    }
}
