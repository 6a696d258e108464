/*
 * Declares part of a SOAP-over-HTTP client class, adding one public event for each
 * price-calculation and product operation named here so callers can attach handlers. The class is
 * partial, so at compile time these events join the members declared in the class's other parts.
 * Warning 1591 flags public members that lack XML documentation comments. It is turned off before
 * the namespace and turned back on after it, so only these declarations are exempt.
 */
#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each of these is a field-like event, so it stays null until a handler is added with +=.
        /// Any code that raises it must handle that null case.
        /// </summary>
        public event PriceCalculation_DeleteCompletedEventHandler PriceCalculation_DeleteCompleted;
        
        public event PriceCalculation_ExistsCompletedEventHandler PriceCalculation_ExistsCompleted;
        
        public event PriceCalculation_GetByKeyCompletedEventHandler PriceCalculation_GetByKeyCompleted;
        
        public event PriceCalculation_SaveCompletedEventHandler PriceCalculation_SaveCompleted;
        
        public event PriceCalculation_SaveAndGetCompletedEventHandler PriceCalculation_SaveAndGetCompleted;
        
        public event PriceCalculation_ValidateCompletedEventHandler PriceCalculation_ValidateCompleted;
        
        public event PriceCalculation_FillPriceRuleCollectionCompletedEventHandler PriceCalculation_FillPriceRuleCollectionCompleted;
        
        /// <summary>
        /// The product events start here. Each event has its own delegate type, so a delegate
        /// instance of one type cannot be added to a different event, even when the signatures
        /// match.
        /// </summary>
        public event Product_CloneCompletedEventHandler Product_CloneCompleted;
        
        public event Product_DeleteCompletedEventHandler Product_DeleteCompleted;
        
        public event Product_ExistsCompletedEventHandler Product_ExistsCompleted;
        
        public event Product_GetByKeyCompletedEventHandler Product_GetByKeyCompleted;
        
        public event Product_SaveCompletedEventHandler Product_SaveCompleted;
        
        public event Product_SaveAndGetCompletedEventHandler Product_SaveAndGetCompleted;
        
        public event Product_ValidateCompletedEventHandler Product_ValidateCompleted;
        
        /// <summary>
        /// The Fill events each correspond to one related collection named in the event.
        /// </summary>
        public event Product_FillProductVariantCollectionCompletedEventHandler Product_FillProductVariantCollectionCompleted;
        
        public event Product_FillPersonalizeCollectionCompletedEventHandler Product_FillPersonalizeCollectionCompleted;
        
        public event Product_FillProductCollectionCompletedEventHandler Product_FillProductCollectionCompleted;
        
        public event Product_FillCategoryCollectionCompletedEventHandler Product_FillCategoryCollectionCompleted;
        
        public event Product_FillInactiveInStoreCollectionCompletedEventHandler Product_FillInactiveInStoreCollectionCompleted;
        
        public event Product_FillProductPricingCollectionCompletedEventHandler Product_FillProductPricingCollectionCompleted;
        
        public event Product_FillAttributeCollectionCompletedEventHandler Product_FillAttributeCollectionCompleted;
        
        public event Product_FillVariantInventoryCollectionCompletedEventHandler Product_FillVariantInventoryCollectionCompleted;
        
        public event Product_FillProductPictureCollectionCompletedEventHandler Product_FillProductPictureCollectionCompleted;
        
        public event Product_FillProductChildCollectionCompletedEventHandler Product_FillProductChildCollectionCompleted;
        
        public event Product_FillShippingRateAdjustmentsCollectionCompletedEventHandler Product_FillShippingRateAdjustmentsCollectionCompleted;
    }
}

#pragma warning restore 1591
