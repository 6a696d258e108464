namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        /// <remarks/>
        public event ProductVariantGroup_ExistsCompletedEventHandler ProductVariantGroup_ExistsCompleted;
        
        /// <remarks/>
        public event ProductVariantGroup_GetByKeyCompletedEventHandler ProductVariantGroup_GetByKeyCompleted;
        
        /// <remarks/>
        public event ProductVariantGroup_SaveCompletedEventHandler ProductVariantGroup_SaveCompleted;
        
        /// <remarks/>
        public event ProductVariantGroup_SaveAndGetCompletedEventHandler ProductVariantGroup_SaveAndGetCompleted;
        
        /// <remarks/>
        public event ProductVariantGroup_ValidateCompletedEventHandler ProductVariantGroup_ValidateCompleted;
        
        /// <remarks/>
        public event ProductVariantGroup_FillProductVariantCollectionCompletedEventHandler ProductVariantGroup_FillProductVariantCollectionCompleted;
        
        /// <remarks/>
        public event ProductVariantGroup_FillVariantPackageCollectionCompletedEventHandler ProductVariantGroup_FillVariantPackageCollectionCompleted;
        
        /// <remarks/>
        public event Regions_CloneCompletedEventHandler Regions_CloneCompleted;
        
        /// <remarks/>
        public event Regions_DeleteCompletedEventHandler Regions_DeleteCompleted;
        
        /// <remarks/>
        public event Regions_ExistsCompletedEventHandler Regions_ExistsCompleted;
        
        /// <remarks/>
        public event Regions_GetByKeyCompletedEventHandler Regions_GetByKeyCompleted;
        
        /// <remarks/>
        public event Regions_SaveCompletedEventHandler Regions_SaveCompleted;
        
        /// <remarks/>
        public event Regions_SaveAndGetCompletedEventHandler Regions_SaveAndGetCompleted;
        
        /// <remarks/>
        public event Regions_ValidateCompletedEventHandler Regions_ValidateCompleted;
        
        /// <remarks/>
        public event RelatedProducts_CloneCompletedEventHandler RelatedProducts_CloneCompleted;
        
        /// <remarks/>
        public event RelatedProducts_DeleteCompletedEventHandler RelatedProducts_DeleteCompleted;
        
        /// <remarks/>
        public event RelatedProducts_ExistsCompletedEventHandler RelatedProducts_ExistsCompleted;
        
        /// <remarks/>
        public event RelatedProducts_GetByKeyCompletedEventHandler RelatedProducts_GetByKeyCompleted;
        
        /// <remarks/>
        public event RelatedProducts_SaveCompletedEventHandler RelatedProducts_SaveCompleted;
        
        /// <remarks/>
        public event RelatedProducts_SaveAndGetCompletedEventHandler RelatedProducts_SaveAndGetCompleted;
        
        /// <remarks/>
        public event RelatedProducts_ValidateCompletedEventHandler RelatedProducts_ValidateCompleted;
        
        /// <remarks/>
        public event Session_CloneCompletedEventHandler Session_CloneCompleted;
        
        /// <remarks/>
        public event Session_DeleteCompletedEventHandler Session_DeleteCompleted;
        
        /// <remarks/>
        public event Session_ExistsCompletedEventHandler Session_ExistsCompleted;
        
        /// <remarks/>
        public event Session_GetByKeyCompletedEventHandler Session_GetByKeyCompleted;
    }
}
