/*
 * Declares completion events for one part of a partial SOAP client class built on
 * SoapHttpClientProtocol, covering custom-field, customer, customer-type, state, store and
 * store-card-type operations. Each event has its own handler delegate type, so a subscriber
 * attaches only to the operation it needs.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// As a field-like event, it holds null until a handler is attached; code outside the class
        /// can only add or remove handlers with += and -=, not raise it.
        /// </summary>
        public event CustomField_SetValueCompletedEventHandler CustomField_SetValueCompleted;
        
        /// <summary>
        /// This is a separate event from CustomField_SetValueCompleted, so a handler attached to
        /// one is never invoked for the other.
        /// </summary>
        public event CustomField_SetValuesCompletedEventHandler CustomField_SetValuesCompleted;
        
        public event Customer_SetPasswordCompletedEventHandler Customer_SetPasswordCompleted;
        
        public event Customer_AddToDripSeriesCompletedEventHandler Customer_AddToDripSeriesCompleted;
        
        public event Customer_RemoveFromDripSeriesCompletedEventHandler Customer_RemoveFromDripSeriesCompleted;
        
        public event CustomerType_GetByNameCompletedEventHandler CustomerType_GetByNameCompleted;
        
        public event CustomField_GetByCustomCompletedEventHandler CustomField_GetByCustomCompleted;
        
        public event CustomFieldValue_GetByCustomCompletedEventHandler CustomFieldValue_GetByCustomCompleted;
        
        /// <summary>
        /// The State events follow a common group of clone, delete, exists, get-by-key, save,
        /// save-and-get and validate, and the Store events below repeat that group; each is
        /// independent of the others.
        /// </summary>
        public event State_CloneCompletedEventHandler State_CloneCompleted;
        
        public event State_DeleteCompletedEventHandler State_DeleteCompleted;
        
        public event State_ExistsCompletedEventHandler State_ExistsCompleted;
        
        public event State_GetByKeyCompletedEventHandler State_GetByKeyCompleted;
        
        public event State_SaveCompletedEventHandler State_SaveCompleted;
        
        public event State_SaveAndGetCompletedEventHandler State_SaveAndGetCompleted;
        
        public event State_ValidateCompletedEventHandler State_ValidateCompleted;
        
        public event Store_CloneCompletedEventHandler Store_CloneCompleted;
        
        public event Store_DeleteCompletedEventHandler Store_DeleteCompleted;
        
        public event Store_ExistsCompletedEventHandler Store_ExistsCompleted;
        
        public event Store_GetByKeyCompletedEventHandler Store_GetByKeyCompleted;
        
        public event Store_SaveCompletedEventHandler Store_SaveCompleted;
        
        public event Store_SaveAndGetCompletedEventHandler Store_SaveAndGetCompleted;
        
        public event Store_ValidateCompletedEventHandler Store_ValidateCompleted;
        
        /// <summary>
        /// Among the Store events, only this one falls outside the common group.
        /// </summary>
        public event Store_FillStoreSettingCollectionCompletedEventHandler Store_FillStoreSettingCollectionCompleted;
        
        public event StoreCardType_CloneCompletedEventHandler StoreCardType_CloneCompleted;
        
        public event StoreCardType_DeleteCompletedEventHandler StoreCardType_DeleteCompleted;
        
        public event StoreCardType_ExistsCompletedEventHandler StoreCardType_ExistsCompleted;
        
        public event StoreCardType_GetByKeyCompletedEventHandler StoreCardType_GetByKeyCompleted;
    }
}
