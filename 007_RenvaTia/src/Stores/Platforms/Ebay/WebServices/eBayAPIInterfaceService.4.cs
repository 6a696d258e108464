namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    
    
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event GetSellerPaymentsCompletedEventHandler GetSellerPaymentsCompleted;
        
        /// <remarks/>
        public event GetSellerTransactionsCompletedEventHandler GetSellerTransactionsCompleted;
        
        /// <remarks/>
        public event GetSellingManagerAlertsCompletedEventHandler GetSellingManagerAlertsCompleted;
        
        /// <remarks/>
        public event GetSellingManagerEmailLogCompletedEventHandler GetSellingManagerEmailLogCompleted;
        
        /// <remarks/>
        public event GetSellingManagerInventoryCompletedEventHandler GetSellingManagerInventoryCompleted;
        
        /// <remarks/>
        public event GetSellingManagerInventoryFolderCompletedEventHandler GetSellingManagerInventoryFolderCompleted;
        
        /// <remarks/>
        public event GetSellingManagerItemAutomationRuleCompletedEventHandler GetSellingManagerItemAutomationRuleCompleted;
        
        /// <remarks/>
        public event GetSellingManagerSaleRecordCompletedEventHandler GetSellingManagerSaleRecordCompleted;
        
        /// <remarks/>
        public event GetSellingManagerSoldListingsCompletedEventHandler GetSellingManagerSoldListingsCompleted;
        
        /// <remarks/>
        public event GetSellingManagerTemplateAutomationRuleCompletedEventHandler GetSellingManagerTemplateAutomationRuleCompleted;
        
        /// <remarks/>
        public event GetSellingManagerTemplatesCompletedEventHandler GetSellingManagerTemplatesCompleted;
        
        /// <remarks/>
        public event GetSessionIDCompletedEventHandler GetSessionIDCompleted;
        
        /// <remarks/>
        public event GetShippingDiscountProfilesCompletedEventHandler GetShippingDiscountProfilesCompleted;
        
        /// <remarks/>
        public event GetStoreCompletedEventHandler GetStoreCompleted;
        
        /// <remarks/>
        public event GetStoreCategoryUpdateStatusCompletedEventHandler GetStoreCategoryUpdateStatusCompleted;
        
        /// <remarks/>
        public event GetStoreCustomPageCompletedEventHandler GetStoreCustomPageCompleted;
        
        /// <remarks/>
        public event GetStoreOptionsCompletedEventHandler GetStoreOptionsCompleted;
        
        /// <remarks/>
        public event GetStorePreferencesCompletedEventHandler GetStorePreferencesCompleted;
        
        /// <remarks/>
        public event GetSuggestedCategoriesCompletedEventHandler GetSuggestedCategoriesCompleted;
        
        /// <remarks/>
        public event GetTaxTableCompletedEventHandler GetTaxTableCompleted;
        
        /// <remarks/>
        public event GetTokenStatusCompletedEventHandler GetTokenStatusCompleted;
        
        /// <remarks/>
        public event GetUserCompletedEventHandler GetUserCompleted;
        
        /// <remarks/>
        public event GetUserContactDetailsCompletedEventHandler GetUserContactDetailsCompleted;
        
        /// <remarks/>
        public event GetUserDisputesCompletedEventHandler GetUserDisputesCompleted;
        
        /// <remarks/>
        public event GetUserPreferencesCompletedEventHandler GetUserPreferencesCompleted;
        
        /// <remarks/>
        public event GetVeROReasonCodeDetailsCompletedEventHandler GetVeROReasonCodeDetailsCompleted;
    }
}
