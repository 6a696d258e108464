namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event DiscountMethods_ExistsCompletedEventHandler DiscountMethods_ExistsCompleted;
        
        /// <remarks/>
        public event DiscountMethods_GetByKeyCompletedEventHandler DiscountMethods_GetByKeyCompleted;
        
        /// <remarks/>
        public event DiscountMethods_SaveCompletedEventHandler DiscountMethods_SaveCompleted;
        
        /// <remarks/>
        public event DiscountMethods_SaveAndGetCompletedEventHandler DiscountMethods_SaveAndGetCompleted;
        
        /// <remarks/>
        public event DiscountMethods_ValidateCompletedEventHandler DiscountMethods_ValidateCompleted;
        
        /// <remarks/>
        public event DiscountMethods_FillDiscountRulesCollectionCompletedEventHandler DiscountMethods_FillDiscountRulesCollectionCompleted;
        
        /// <remarks/>
        public event DiscountRules_CloneCompletedEventHandler DiscountRules_CloneCompleted;
        
        /// <remarks/>
        public event DiscountRules_DeleteCompletedEventHandler DiscountRules_DeleteCompleted;
        
        /// <remarks/>
        public event DiscountRules_ExistsCompletedEventHandler DiscountRules_ExistsCompleted;
        
        /// <remarks/>
        public event DiscountRules_GetByKeyCompletedEventHandler DiscountRules_GetByKeyCompleted;
        
        /// <remarks/>
        public event DiscountRules_SaveCompletedEventHandler DiscountRules_SaveCompleted;
        
        /// <remarks/>
        public event DiscountRules_SaveAndGetCompletedEventHandler DiscountRules_SaveAndGetCompleted;
        
        /// <remarks/>
        public event DiscountRules_ValidateCompletedEventHandler DiscountRules_ValidateCompleted;
        
        /// <remarks/>
        public event DripSeries_CloneCompletedEventHandler DripSeries_CloneCompleted;
        
        /// <remarks/>
        public event DripSeries_DeleteCompletedEventHandler DripSeries_DeleteCompleted;
        
        /// <remarks/>
        public event DripSeries_ExistsCompletedEventHandler DripSeries_ExistsCompleted;
        
        /// <remarks/>
        public event DripSeries_GetByKeyCompletedEventHandler DripSeries_GetByKeyCompleted;
        
        /// <remarks/>
        public event DripSeries_SaveCompletedEventHandler DripSeries_SaveCompleted;
        
        /// <remarks/>
        public event DripSeries_SaveAndGetCompletedEventHandler DripSeries_SaveAndGetCompleted;
        
        /// <remarks/>
        public event DripSeries_ValidateCompletedEventHandler DripSeries_ValidateCompleted;
        
        /// <remarks/>
        public event DripSeries_FillDripSeriesWhoToContactCollectionCompletedEventHandler DripSeries_FillDripSeriesWhoToContactCollectionCompleted;
        
        /// <remarks/>
        public event DripSeries_FillDripSeriesWhatShouldHappenCollectionCompletedEventHandler DripSeries_FillDripSeriesWhatShouldHappenCollectionCompleted;
        
        /// <remarks/>
        public event DripSeriesWhatShouldHappen_CloneCompletedEventHandler DripSeriesWhatShouldHappen_CloneCompleted;
        
        /// <remarks/>
        public event DripSeriesWhatShouldHappen_DeleteCompletedEventHandler DripSeriesWhatShouldHappen_DeleteCompleted;
    }
}
