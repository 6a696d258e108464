namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event AddItemCompletedEventHandler AddItemCompleted;
        
        /// <remarks/>
        public event AddItemFromSellingManagerTemplateCompletedEventHandler AddItemFromSellingManagerTemplateCompleted;
        
        /// <remarks/>
        public event AddItemsCompletedEventHandler AddItemsCompleted;
        
        /// <remarks/>
        public event AddMemberMessageAAQToPartnerCompletedEventHandler AddMemberMessageAAQToPartnerCompleted;
        
        /// <remarks/>
        public event AddMemberMessageRTQCompletedEventHandler AddMemberMessageRTQCompleted;
        
        /// <remarks/>
        public event AddMemberMessagesAAQToBidderCompletedEventHandler AddMemberMessagesAAQToBidderCompleted;
        
        /// <remarks/>
        public event AddOrderCompletedEventHandler AddOrderCompleted;
        
        /// <remarks/>
        public event AddSecondChanceItemCompletedEventHandler AddSecondChanceItemCompleted;
        
        /// <remarks/>
        public event AddSellingManagerInventoryFolderCompletedEventHandler AddSellingManagerInventoryFolderCompleted;
        
        /// <remarks/>
        public event AddSellingManagerProductCompletedEventHandler AddSellingManagerProductCompleted;
        
        /// <remarks/>
        public event AddSellingManagerTemplateCompletedEventHandler AddSellingManagerTemplateCompleted;
        
        /// <remarks/>
        public event AddToItemDescriptionCompletedEventHandler AddToItemDescriptionCompleted;
        
        /// <remarks/>
        public event AddToWatchListCompletedEventHandler AddToWatchListCompleted;
        
        /// <remarks/>
        public event AddTransactionConfirmationItemCompletedEventHandler AddTransactionConfirmationItemCompleted;
        
        /// <remarks/>
        public event CompleteSaleCompletedEventHandler CompleteSaleCompleted;
        
        /// <remarks/>
        public event ConfirmIdentityCompletedEventHandler ConfirmIdentityCompleted;
        
        /// <remarks/>
        public event DeleteMyMessagesCompletedEventHandler DeleteMyMessagesCompleted;
        
        /// <remarks/>
        public event DeleteSellingManagerInventoryFolderCompletedEventHandler DeleteSellingManagerInventoryFolderCompleted;
        
        /// <remarks/>
        public event DeleteSellingManagerItemAutomationRuleCompletedEventHandler DeleteSellingManagerItemAutomationRuleCompleted;
        
        /// <remarks/>
        public event DeleteSellingManagerProductCompletedEventHandler DeleteSellingManagerProductCompleted;
        
        /// <remarks/>
        public event DeleteSellingManagerTemplateCompletedEventHandler DeleteSellingManagerTemplateCompleted;
        
        /// <remarks/>
        public event DeleteSellingManagerTemplateAutomationRuleCompletedEventHandler DeleteSellingManagerTemplateAutomationRuleCompleted;
        
        /// <remarks/>
        public event DisableUnpaidItemAssistanceCompletedEventHandler DisableUnpaidItemAssistanceCompleted;
        
        /// <remarks/>
        public event EndFixedPriceItemCompletedEventHandler EndFixedPriceItemCompleted;
        
        /// <remarks/>
        public event EndItemCompletedEventHandler EndItemCompleted;
    }
}
