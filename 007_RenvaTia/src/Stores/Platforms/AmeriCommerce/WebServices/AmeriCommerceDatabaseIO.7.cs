namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event WeightUnit_CloneCompletedEventHandler WeightUnit_CloneCompleted;
        
        /// <remarks/>
        public event WeightUnit_DeleteCompletedEventHandler WeightUnit_DeleteCompleted;
        
        /// <remarks/>
        public event WeightUnit_ExistsCompletedEventHandler WeightUnit_ExistsCompleted;
        
        /// <remarks/>
        public event WeightUnit_GetByKeyCompletedEventHandler WeightUnit_GetByKeyCompleted;
        
        /// <remarks/>
        public event WeightUnit_SaveCompletedEventHandler WeightUnit_SaveCompleted;
        
        /// <remarks/>
        public event WeightUnit_SaveAndGetCompletedEventHandler WeightUnit_SaveAndGetCompleted;
        
        /// <remarks/>
        public event WeightUnit_ValidateCompletedEventHandler WeightUnit_ValidateCompleted;
        
        /// <remarks/>
        public event ProductReview_CloneCompletedEventHandler ProductReview_CloneCompleted;
        
        /// <remarks/>
        public event ProductReview_DeleteCompletedEventHandler ProductReview_DeleteCompleted;
        
        /// <remarks/>
        public event ProductReview_ExistsCompletedEventHandler ProductReview_ExistsCompleted;
        
        /// <remarks/>
        public event ProductReview_GetByKeyCompletedEventHandler ProductReview_GetByKeyCompleted;
        
        /// <remarks/>
        public event ProductReview_SaveCompletedEventHandler ProductReview_SaveCompleted;
        
        /// <remarks/>
        public event ProductReview_SaveAndGetCompletedEventHandler ProductReview_SaveAndGetCompleted;
        
        /// <remarks/>
        public event ProductReview_ValidateCompletedEventHandler ProductReview_ValidateCompleted;
        
        /// <remarks/>
        public event ProductReview_FillProductRatingCollectionCompletedEventHandler ProductReview_FillProductRatingCollectionCompleted;
        
        /// <remarks/>
        public event MailingList_CloneCompletedEventHandler MailingList_CloneCompleted;
        
        /// <remarks/>
        public event MailingList_DeleteCompletedEventHandler MailingList_DeleteCompleted;
        
        /// <remarks/>
        public event MailingList_ExistsCompletedEventHandler MailingList_ExistsCompleted;
        
        /// <remarks/>
        public event MailingList_GetByKeyCompletedEventHandler MailingList_GetByKeyCompleted;
        
        /// <remarks/>
        public event MailingList_SaveCompletedEventHandler MailingList_SaveCompleted;
        
        /// <remarks/>
        public event MailingList_SaveAndGetCompletedEventHandler MailingList_SaveAndGetCompleted;
        
        /// <remarks/>
        public event MailingList_ValidateCompletedEventHandler MailingList_ValidateCompleted;
        
        /// <remarks/>
        public event MailingList_FillMailingListRuleCollectionCompletedEventHandler MailingList_FillMailingListRuleCollectionCompleted;
        
        /// <remarks/>
        public event MailingList_FillMailingListMemberCollectionCompletedEventHandler MailingList_FillMailingListMemberCollectionCompleted;
        
        /// <remarks/>
        public event MailingListMember_CloneCompletedEventHandler MailingListMember_CloneCompleted;
    }
}
