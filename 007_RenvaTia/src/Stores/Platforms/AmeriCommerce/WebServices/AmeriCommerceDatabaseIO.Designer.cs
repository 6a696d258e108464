namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UserGroup_SaveCompletedEventHandler UserGroup_SaveCompleted;
        
        /// <remarks/>
        public event UserGroup_SaveAndGetCompletedEventHandler UserGroup_SaveAndGetCompleted;
        
        /// <remarks/>
        public event UserGroup_ValidateCompletedEventHandler UserGroup_ValidateCompleted;
        
        /// <remarks/>
        public event UserGroup_FillUserGroupPermissionCollectionCompletedEventHandler UserGroup_FillUserGroupPermissionCollectionCompleted;

        /// <remarks/>
        public event UserGroupPermission_CloneCompletedEventHandler UserGroupPermission_CloneCompleted;
        
        /// <remarks/>
        public event UserGroupPermission_DeleteCompletedEventHandler UserGroupPermission_DeleteCompleted;
        
        /// <remarks/>
        public event UserGroupPermission_ExistsCompletedEventHandler UserGroupPermission_ExistsCompleted;
        
        /// <remarks/>
        public event UserGroupPermission_GetByKeyCompletedEventHandler UserGroupPermission_GetByKeyCompleted;
        
        /// <remarks/>
        public event UserGroupPermission_SaveCompletedEventHandler UserGroupPermission_SaveCompleted;
        
        /// <remarks/>
        public event UserGroupPermission_SaveAndGetCompletedEventHandler UserGroupPermission_SaveAndGetCompleted;
        
        /// <remarks/>
        public event UserGroupPermission_ValidateCompletedEventHandler UserGroupPermission_ValidateCompleted;

        /// <remarks/>
        public event ProductStatus_GetByKeyCompletedEventHandler ProductStatus_GetByKeyCompleted;
        
        /// <remarks/>
        public event ProductStatus_SaveCompletedEventHandler ProductStatus_SaveCompleted;
        
        /// <remarks/>
        public event ProductStatus_SaveAndGetCompletedEventHandler ProductStatus_SaveAndGetCompleted;
        
        /// <remarks/>
        public event ProductStatus_ValidateCompletedEventHandler ProductStatus_ValidateCompleted;

        /// <remarks/>
        public event ProductVariant_CloneCompletedEventHandler ProductVariant_CloneCompleted;
        
        /// <remarks/>
        public event ProductVariant_DeleteCompletedEventHandler ProductVariant_DeleteCompleted;
        
        /// <remarks/>
        public event ProductVariant_ExistsCompletedEventHandler ProductVariant_ExistsCompleted;
        
        /// <remarks/>
        public event ProductVariant_GetByKeyCompletedEventHandler ProductVariant_GetByKeyCompleted;
        
        /// <remarks/>
        public event ProductVariant_SaveCompletedEventHandler ProductVariant_SaveCompleted;
        
        /// <remarks/>
        public event ProductVariant_SaveAndGetCompletedEventHandler ProductVariant_SaveAndGetCompleted;
        
        /// <remarks/>
        public event ProductVariant_ValidateCompletedEventHandler ProductVariant_ValidateCompleted;
        
        /// <remarks/>
        public event ProductVariant_FillVariantPackageCollectionCompletedEventHandler ProductVariant_FillVariantPackageCollectionCompleted;

        /// <remarks/>
        public event ProductVariantGroup_CloneCompletedEventHandler ProductVariantGroup_CloneCompleted;

        /// <remarks/>
        public event ProductVariantGroup_DeleteCompletedEventHandler ProductVariantGroup_DeleteCompleted;
    }
}
