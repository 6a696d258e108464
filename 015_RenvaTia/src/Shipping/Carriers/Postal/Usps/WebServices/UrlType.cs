namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum UrlType {
        
        /// <remarks/>
        HomePage,
        
        /// <remarks/>
        AccountSettingsPage,
        
        /// <remarks/>
        EditCostCodesPage,
        
        /// <remarks/>
        OnlineReportsPage,
        
        /// <remarks/>
        HelpPage,
        
        /// <remarks/>
        OnlineReportingHistory,
        
        /// <remarks/>
        OnlineReportingRefund,
        
        /// <remarks/>
        OnlineReportingPickup,
        
        /// <remarks/>
        OnlineReportingSCAN,
        
        /// <remarks/>
        OnlineReportingClaim,
        
        /// <remarks/>
        StoreChangePlan,
        
        /// <remarks/>
        WebClientHome,
        
        /// <remarks/>
        ReportsBalances,
        
        /// <remarks/>
        ReportsExpenses,
        
        /// <remarks/>
        ReportsPrints,
        
        /// <remarks/>
        StoreBuyPostage,
        
        /// <remarks/>
        StoreMeters,
        
        /// <remarks/>
        StoreUsers,
        
        /// <remarks/>
        StorePaymentMethods,
        
        /// <remarks/>
        StoreCorpContactInfo,
        
        /// <remarks/>
        StoreMeterUsers,
        
        /// <remarks/>
        StoreMeterSettings,
        
        /// <remarks/>
        StoreMeterAddress,
        
        /// <remarks/>
        StoreShippingAddresses,
        
        /// <remarks/>
        StoreReferAFriend,
        
        /// <remarks/>
        StoreAccountCredit,
        
        /// <remarks/>
        StoreReorder,
        
        /// <remarks/>
        StoreMyProfile,
        
        /// <remarks/>
        StorePassword,
        
        /// <remarks/>
        StoreCommPreferences,
        
        /// <remarks/>
        StoreNetStampsLabels,
        
        /// <remarks/>
        StoreShippingLabels,
        
        /// <remarks/>
        StoreMailingLabels,
        
        /// <remarks/>
        StoreScalesAndPrinters,
        
        /// <remarks/>
        StoreFreeUSPSSupplies,
        
        /// <remarks/>
        StoreBubbleMailers,
        
        /// <remarks/>
        StoreShippingSupplies,
        
        /// <remarks/>
        StoreScales,
        
        /// <remarks/>
        StoreAveryNetStampsLabels,
        
        /// <remarks/>
        StoreAveryMailingLabels,
        
        /// <remarks/>
        StoreMeterContactInfo,
        
        /// <remarks/>
        StoreEditMeterAddress,
        
        /// <remarks/>
        StoreHome,
        
        /// <remarks/>
        StoreAccount,
        
        /// <remarks/>
        StoreCostCode,
        
        /// <remarks/>
        StoreHistory,
        
        /// <remarks/>
        StoreFaq,
        
        /// <remarks/>
        StoreCustomerHome,
        
        /// <remarks/>
        StoreGetAccountInfoJSon,
        
        /// <remarks/>
        StoreSetAccountInfoJSon,
        
        /// <remarks/>
        StoreUserCategories,
        
        /// <remarks/>
        StoreCategory,
        
        /// <remarks/>
        StoreUpdatePaymentMethodResubmit,
        
        /// <remarks/>
        StoreDefaultPaymentMethods,
        
        /// <remarks/>
        StoreSignOut,
        
        /// <remarks/>
        CustomShipNotifyEmail,
        
        /// <remarks/>
        HelpCenterHome,
        
        /// <remarks/>
        MustChangePassword,
        
        /// <remarks/>
        Contacts,
        
        /// <remarks/>
        WebClientPreferences,
        
        /// <remarks/>
        WebClientDefault,
        
        /// <remarks/>
        StoreAutoBuy,
        
        /// <remarks/>
        SetTermsGeneral,
        
        /// <remarks/>
        UploadImage,
        
        /// <remarks/>
        EndiciaLogin,
        
        /// <remarks/>
        PhoneVerification,
        
        /// <remarks/>
        CarrierSetupDHLExpress,
        
        /// <remarks/>
        CarrierSetupUPS,
        
        /// <remarks/>
        CarrierManagement,
        
        /// <remarks/>
        StoreOrderHistory,
        
        /// <remarks/>
        StoreSubscriptions,
        
        /// <remarks/>
        StoreHardware,
        
        /// <remarks/>
        StoreEnvelopes,
        
        /// <remarks/>
        StoreLabels,
        
        /// <remarks/>
        StoreClearNetStamps,
        
        /// <remarks/>
        StoreOriginalNetStamps,
        
        /// <remarks/>
        StoreNetStamps,
        
        /// <remarks/>
        StoreSignIn,
        
        /// <remarks/>
        AddPayment,
        
        /// <remarks/>
        CarrierSetupFedEx,
        
        /// <remarks/>
        ParcelGuard,
        
        /// <remarks/>
        BrandedTracking,
        
        /// <remarks/>
        RateAdvisor,
        
        /// <remarks/>
        PPL,
        
        /// <remarks/>
        ParcelGuardClaim,
        
        /// <remarks/>
        ParcelGuardClaimStatus,
        
        /// <remarks/>
        AccountVerification,
    }
}
