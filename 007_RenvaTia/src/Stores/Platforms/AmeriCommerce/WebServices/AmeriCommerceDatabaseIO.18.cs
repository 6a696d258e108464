namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GiftCertificateType_ExistsCompletedEventHandler GiftCertificateType_ExistsCompleted;

        /// <remarks/>
        public event GiftCertificateType_GetByKeyCompletedEventHandler GiftCertificateType_GetByKeyCompleted;

        /// <remarks/>
        public event GiftCertificateType_SaveCompletedEventHandler GiftCertificateType_SaveCompleted;

        /// <remarks/>
        public event GiftCertificateType_SaveAndGetCompletedEventHandler GiftCertificateType_SaveAndGetCompleted;

        /// <remarks/>
        public event GiftCertificateType_ValidateCompletedEventHandler GiftCertificateType_ValidateCompleted;

        /// <remarks/>
        public event Manufacturer_CloneCompletedEventHandler Manufacturer_CloneCompleted;

        /// <remarks/>
        public event Manufacturer_DeleteCompletedEventHandler Manufacturer_DeleteCompleted;

        /// <remarks/>
        public event Manufacturer_ExistsCompletedEventHandler Manufacturer_ExistsCompleted;

        /// <remarks/>
        public event Manufacturer_GetByKeyCompletedEventHandler Manufacturer_GetByKeyCompleted;

        /// <remarks/>
        public event Manufacturer_SaveCompletedEventHandler Manufacturer_SaveCompleted;

        /// <remarks/>
        public event Manufacturer_SaveAndGetCompletedEventHandler Manufacturer_SaveAndGetCompleted;

        /// <remarks/>
        public event Manufacturer_ValidateCompletedEventHandler Manufacturer_ValidateCompleted;

        /// <remarks/>
        public event Order_CloneCompletedEventHandler Order_CloneCompleted;

        /// <remarks/>
        public event Order_DeleteCompletedEventHandler Order_DeleteCompleted;

        /// <remarks/>
        public event Order_ExistsCompletedEventHandler Order_ExistsCompleted;

        /// <remarks/>
        public event Order_GetByKeyCompletedEventHandler Order_GetByKeyCompleted;

        /// <remarks/>
        public event Order_SaveCompletedEventHandler Order_SaveCompleted;

        /// <remarks/>
        public event Order_SaveAndGetCompletedEventHandler Order_SaveAndGetCompleted;

        /// <remarks/>
        public event Order_ValidateCompletedEventHandler Order_ValidateCompleted;

        /// <remarks/>
        public event Order_FillOrderItemCollectionCompletedEventHandler Order_FillOrderItemCollectionCompleted;

        /// <remarks/>
        public event Order_FillOrderPaymentCollectionCompletedEventHandler Order_FillOrderPaymentCollectionCompleted;

        /// <remarks/>
        public event Order_FillOrderExtendedShippingCollectionCompletedEventHandler Order_FillOrderExtendedShippingCollectionCompleted;

        /// <remarks/>
        public event Order_FillOrderShippingCollectionCompletedEventHandler Order_FillOrderShippingCollectionCompleted;

        /// <remarks/>
        public event Order_FillGiftCertificateTransactionHistoryCollectionCompletedEventHandler Order_FillGiftCertificateTransactionHistoryCollectionCompleted;

        /// <remarks/>
        public event OrderExtendedShipping_CloneCompletedEventHandler OrderExtendedShipping_CloneCompleted;
    }
}
