#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event Cart_AddToCart_ByItemsVariantsCompletedEventHandler Cart_AddToCart_ByItemsVariantsCompleted;
        
        public event Cart_AddToCart_ByItemCompletedEventHandler Cart_AddToCart_ByItemCompleted;
        
        public event Cart_AddToCart_ByItemVariantsCompletedEventHandler Cart_AddToCart_ByItemVariantsCompleted;
        
        public event Cart_UpdateCartItemCompletedEventHandler Cart_UpdateCartItemCompleted;
        
        public event Cart_RemoveCartItemCompletedEventHandler Cart_RemoveCartItemCompleted;
        
        public event Cart_GetShippingCompletedEventHandler Cart_GetShippingCompleted;
        
        public event Cart_GetPaymentMethodsCompletedEventHandler Cart_GetPaymentMethodsCompleted;
        
        public event Cart_SetShippingCompletedEventHandler Cart_SetShippingCompleted;
        
        public event Cart_ClearCartCompletedEventHandler Cart_ClearCartCompleted;
        
        public event Cart_PlaceOrderCompletedEventHandler Cart_PlaceOrderCompleted;
        
        public event Store_GetBySessionIDCompletedEventHandler Store_GetBySessionIDCompleted;
        
        public event Customer_GetBySessionIDCompletedEventHandler Customer_GetBySessionIDCompleted;
        
        public event Store_GetCurrentCompletedEventHandler Store_GetCurrentCompleted;
        
        public event MailingLists_GetByCustomerIDCompletedEventHandler MailingLists_GetByCustomerIDCompleted;
        
        public event WhiteLabel_GetCurrentSettingsCompletedEventHandler WhiteLabel_GetCurrentSettingsCompleted;
        
        public event WhiteLabel_UpdateCurrentSettingsCompletedEventHandler WhiteLabel_UpdateCurrentSettingsCompleted;
        
        public event AuthenticateCompletedEventHandler AuthenticateCompleted;
        
        public event GetSingleSignonKeyCompletedEventHandler GetSingleSignonKeyCompleted;
        
        public event GetCustomerSingleSignonKeyCompletedEventHandler GetCustomerSingleSignonKeyCompleted;
        
        public event GiftCertificateTransactionHistory_GetByOrderIDCompletedEventHandler GiftCertificateTransactionHistory_GetByOrderIDCompleted;
        
        public event GiftCertificate_GetByCodeCompletedEventHandler GiftCertificate_GetByCodeCompleted;
        
        public event GiftCertificate_GetByCodeAndCustomerIDCompletedEventHandler GiftCertificate_GetByCodeAndCustomerIDCompleted;
        
        public event GiftCertificate_GenerateBasedOnCustomerOrderTotalCompletedEventHandler GiftCertificate_GenerateBasedOnCustomerOrderTotalCompleted;
        
        public event Email_SendTemplateCompletedEventHandler Email_SendTemplateCompleted;
    }
}

#pragma warning restore 1591
