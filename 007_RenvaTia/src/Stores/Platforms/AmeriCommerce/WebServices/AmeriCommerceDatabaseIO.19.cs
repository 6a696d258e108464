namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event OrderExtendedShipping_DeleteCompletedEventHandler OrderExtendedShipping_DeleteCompleted;

        /// <remarks/>
        public event OrderExtendedShipping_ExistsCompletedEventHandler OrderExtendedShipping_ExistsCompleted;

        /// <remarks/>
        public event OrderExtendedShipping_GetByKeyCompletedEventHandler OrderExtendedShipping_GetByKeyCompleted;

        /// <remarks/>
        public event OrderExtendedShipping_SaveCompletedEventHandler OrderExtendedShipping_SaveCompleted;

        /// <remarks/>
        public event OrderExtendedShipping_SaveAndGetCompletedEventHandler OrderExtendedShipping_SaveAndGetCompleted;

        /// <remarks/>
        public event OrderExtendedShipping_ValidateCompletedEventHandler OrderExtendedShipping_ValidateCompleted;

        /// <remarks/>
        public event OrderAddress_CloneCompletedEventHandler OrderAddress_CloneCompleted;

        /// <remarks/>
        public event OrderAddress_DeleteCompletedEventHandler OrderAddress_DeleteCompleted;

        /// <remarks/>
        public event OrderAddress_ExistsCompletedEventHandler OrderAddress_ExistsCompleted;

        /// <remarks/>
        public event OrderAddress_GetByKeyCompletedEventHandler OrderAddress_GetByKeyCompleted;

        /// <remarks/>
        public event OrderAddress_SaveCompletedEventHandler OrderAddress_SaveCompleted;

        /// <remarks/>
        public event OrderAddress_SaveAndGetCompletedEventHandler OrderAddress_SaveAndGetCompleted;

        /// <remarks/>
        public event OrderAddress_ValidateCompletedEventHandler OrderAddress_ValidateCompleted;

        /// <remarks/>
        public event OrderItem_CloneCompletedEventHandler OrderItem_CloneCompleted;

        /// <remarks/>
        public event OrderItem_DeleteCompletedEventHandler OrderItem_DeleteCompleted;

        /// <remarks/>
        public event OrderItem_ExistsCompletedEventHandler OrderItem_ExistsCompleted;

        /// <remarks/>
        public event OrderItem_GetByKeyCompletedEventHandler OrderItem_GetByKeyCompleted;

        /// <remarks/>
        public event OrderItem_SaveCompletedEventHandler OrderItem_SaveCompleted;

        /// <remarks/>
        public event OrderItem_SaveAndGetCompletedEventHandler OrderItem_SaveAndGetCompleted;

        /// <remarks/>
        public event OrderItem_ValidateCompletedEventHandler OrderItem_ValidateCompleted;

        /// <remarks/>
        public event OrderItem_FillOrderShippingOrderItemsCollectionCompletedEventHandler OrderItem_FillOrderShippingOrderItemsCollectionCompleted;

        /// <remarks/>
        public event OrderPayment_CloneCompletedEventHandler OrderPayment_CloneCompleted;

        /// <remarks/>
        public event OrderPayment_DeleteCompletedEventHandler OrderPayment_DeleteCompleted;

        /// <remarks/>
        public event OrderPayment_ExistsCompletedEventHandler OrderPayment_ExistsCompleted;

        /// <remarks/>
        public event OrderPayment_GetByKeyCompletedEventHandler OrderPayment_GetByKeyCompleted;
    }
}
