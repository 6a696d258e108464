namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Enum used for indexed access to the fields of the entity YahooStoreEntity
    /// </summary>
    public enum YahooStoreFieldIndex
    {
        /// <summary>StoreID_Store. </summary>
        StoreID_Store,
        /// <summary>RowVersion. </summary>
        RowVersion,
        /// <summary>License. </summary>
        License,
        /// <summary>Edition. </summary>
        Edition,
        /// <summary>TypeCode. </summary>
        TypeCode,
        /// <summary>Enabled. </summary>
        Enabled,
        /// <summary>SetupComplete. </summary>
        SetupComplete,
        /// <summary>StoreName. </summary>
        StoreName,
        /// <summary>Company. </summary>
        Company,
        /// <summary>Street1. </summary>
        Street1,
        /// <summary>Street2. </summary>
        Street2,
        /// <summary>Street3. </summary>
        Street3,
        /// <summary>City. </summary>
        City,
        /// <summary>StateProvCode. </summary>
        StateProvCode,
        /// <summary>PostalCode. </summary>
        PostalCode,
        /// <summary>CountryCode. </summary>
        CountryCode,
        /// <summary>Phone. </summary>
        Phone,
        /// <summary>Fax. </summary>
        Fax,
        /// <summary>Email. </summary>
        Email,
        /// <summary>Website. </summary>
        Website,
        /// <summary>AutoDownload. </summary>
        AutoDownload,
        /// <summary>AutoDownloadMinutes. </summary>
        AutoDownloadMinutes,
        /// <summary>AutoDownloadOnlyAway. </summary>
        AutoDownloadOnlyAway,
        /// <summary>DomesticAddressValidationSetting. </summary>
        DomesticAddressValidationSetting,
        /// <summary>InternationalAddressValidationSetting. </summary>
        InternationalAddressValidationSetting,
        /// <summary>ComputerDownloadPolicy. </summary>
        ComputerDownloadPolicy,
        /// <summary>DefaultEmailAccountID. </summary>
        DefaultEmailAccountID,
        /// <summary>ManualOrderPrefix. </summary>
        ManualOrderPrefix,
        /// <summary>ManualOrderPostfix. </summary>
        ManualOrderPostfix,
        /// <summary>InitialDownloadDays. </summary>
        InitialDownloadDays,
        /// <summary>InitialDownloadOrder. </summary>
        InitialDownloadOrder,
        /// <summary>InsureShipClientID. </summary>
        InsureShipClientID,
        /// <summary>InsureShipApiKey. </summary>
        InsureShipApiKey,
        /// <summary>WarehouseStoreID. </summary>
        WarehouseStoreID,
        /// <summary>ManagedInHub. </summary>
        ManagedInHub,
        /// <summary>OrderSourceID. </summary>
        OrderSourceID,
        /// <summary>PlatformAmazonCarrierID. </summary>
        PlatformAmazonCarrierID,
        /// <summary>ContinuationToken. </summary>
        ContinuationToken,
        /// <summary>ShouldMigrate. </summary>
        ShouldMigrate,
        /// <summary>StoreID. </summary>
        StoreID,
        /// <summary>YahooEmailAccountID. </summary>
        YahooEmailAccountID,
        /// <summary>TrackingUpdatePassword. </summary>
        TrackingUpdatePassword,
        /// <summary>YahooStoreID. </summary>
        YahooStoreID,
        /// <summary>AccessToken. </summary>
        AccessToken,
        /// <summary>BackupOrderNumber. </summary>
        BackupOrderNumber,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields,
    }
}
