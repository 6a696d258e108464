namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event Product_FillVariantPackageCollectionCompletedEventHandler Product_FillVariantPackageCollectionCompleted;
        
        public event ProductList_CloneCompletedEventHandler ProductList_CloneCompleted;
        
        public event ProductList_DeleteCompletedEventHandler ProductList_DeleteCompleted;
        
        public event ProductList_ExistsCompletedEventHandler ProductList_ExistsCompleted;
        
        public event ProductList_GetByKeyCompletedEventHandler ProductList_GetByKeyCompleted;
        
        public event ProductList_SaveCompletedEventHandler ProductList_SaveCompleted;
        
        public event ProductList_SaveAndGetCompletedEventHandler ProductList_SaveAndGetCompleted;
        
        public event ProductList_ValidateCompletedEventHandler ProductList_ValidateCompleted;
        
        public event ProductList_FillProductListItemsCollectionCompletedEventHandler ProductList_FillProductListItemsCollectionCompleted;
        
        public event ProductListItems_CloneCompletedEventHandler ProductListItems_CloneCompleted;
        
        public event ProductListItems_DeleteCompletedEventHandler ProductListItems_DeleteCompleted;
        
        public event ProductListItems_ExistsCompletedEventHandler ProductListItems_ExistsCompleted;
        
        public event ProductListItems_GetByKeyCompletedEventHandler ProductListItems_GetByKeyCompleted;
        
        public event ProductListItems_SaveCompletedEventHandler ProductListItems_SaveCompleted;
        
        public event ProductListItems_SaveAndGetCompletedEventHandler ProductListItems_SaveAndGetCompleted;
        
        public event ProductListItems_ValidateCompletedEventHandler ProductListItems_ValidateCompleted;
        
        public event ProductPicture_CloneCompletedEventHandler ProductPicture_CloneCompleted;
        
        public event ProductPicture_DeleteCompletedEventHandler ProductPicture_DeleteCompleted;
        
        public event ProductPicture_ExistsCompletedEventHandler ProductPicture_ExistsCompleted;
        
        public event ProductPicture_GetByKeyCompletedEventHandler ProductPicture_GetByKeyCompleted;
        
        public event ProductPicture_SaveCompletedEventHandler ProductPicture_SaveCompleted;
        
        public event ProductPicture_SaveAndGetCompletedEventHandler ProductPicture_SaveAndGetCompleted;
        
        public event ProductPicture_ValidateCompletedEventHandler ProductPicture_ValidateCompleted;
        
        public event ProductPricing_CloneCompletedEventHandler ProductPricing_CloneCompleted;
        
        public event ProductPricing_DeleteCompletedEventHandler ProductPricing_DeleteCompleted;
        
        public event ProductPricing_ExistsCompletedEventHandler ProductPricing_ExistsCompleted;
    }
}
