namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event CustomerPaymentField_ExistsCompletedEventHandler CustomerPaymentField_ExistsCompleted;
        
        /// <remarks/>
        public event CustomerPaymentField_GetByKeyCompletedEventHandler CustomerPaymentField_GetByKeyCompleted;

        /// <remarks/>
        public event CustomerPaymentField_SaveCompletedEventHandler CustomerPaymentField_SaveCompleted;

        /// <remarks/>
        public event CustomerPaymentField_SaveAndGetCompletedEventHandler CustomerPaymentField_SaveAndGetCompleted;

        /// <remarks/>
        public event CustomerPaymentField_ValidateCompletedEventHandler CustomerPaymentField_ValidateCompleted;
        
        /// <remarks/>
        public event CustomerPaymentMethod_CloneCompletedEventHandler CustomerPaymentMethod_CloneCompleted;

        /// <remarks/>
        public event CustomerPaymentMethod_DeleteCompletedEventHandler CustomerPaymentMethod_DeleteCompleted;

        /// <remarks/>
        public event CustomerPaymentMethod_ExistsCompletedEventHandler CustomerPaymentMethod_ExistsCompleted;

        /// <remarks/>
        public event CustomerPaymentMethod_GetByKeyCompletedEventHandler CustomerPaymentMethod_GetByKeyCompleted;

        /// <remarks/>
        public event CustomerPaymentMethod_SaveCompletedEventHandler CustomerPaymentMethod_SaveCompleted;

        /// <remarks/>
        public event CustomerPaymentMethod_SaveAndGetCompletedEventHandler CustomerPaymentMethod_SaveAndGetCompleted;

        /// <remarks/>
        public event CustomerPaymentMethod_ValidateCompletedEventHandler CustomerPaymentMethod_ValidateCompleted;

        /// <remarks/>
        public event CustomerPaymentMethod_FillCustomerPaymentFieldCollectionCompletedEventHandler CustomerPaymentMethod_FillCustomerPaymentFieldCollectionCompleted;

        /// <remarks/>
        public event TestHelloWorldCompletedEventHandler TestHelloWorldCompleted;
        
        /// <remarks/>
        public event TestTransportCompletedEventHandler TestTransportCompleted;

        /// <remarks/>
        public event TestPricingCollectionAsTransportCompletedEventHandler TestPricingCollectionAsTransportCompleted;

        /// <remarks/>
        public event TestPricingCollectionAsTransportReturnedCompletedEventHandler TestPricingCollectionAsTransportReturnedCompleted;

        /// <remarks/>
        public event TestPricingCollectionAsTransportNoReturnCompletedEventHandler TestPricingCollectionAsTransportNoReturnCompleted;

        /// <remarks/>
        public event TestDataSetAsTransportReturnedCompletedEventHandler TestDataSetAsTransportReturnedCompleted;

        /// <remarks/>
        public event TestDataSetAsTransportCompletedEventHandler TestDataSetAsTransportCompleted;

        /// <remarks/>
        public event ActiveInStore_CloneCompletedEventHandler ActiveInStore_CloneCompleted;

        /// <remarks/>
        public event ActiveInStore_DeleteCompletedEventHandler ActiveInStore_DeleteCompleted;

        /// <remarks/>
        public event ActiveInStore_ExistsCompletedEventHandler ActiveInStore_ExistsCompleted;

        /// <remarks/>
        public event ActiveInStore_GetByKeyCompletedEventHandler ActiveInStore_GetByKeyCompleted;
    }
}
#pragma warning restore 1591
