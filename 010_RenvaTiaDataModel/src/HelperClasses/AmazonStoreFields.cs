namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity AmazonStoreEntity
    /// </summary>
    public class AmazonStoreFields
    {
        /// <summary>
        /// Creates a new AmazonStoreEntity.StoreID_Store field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
        {
            // Each getter builds a new field object on every read, so a caller may set an alias or
            // expression on the result without touching any other query that uses the same
            // property.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.StoreID_Store);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.RowVersion field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            // RowVersion is the concurrency column, so compare against it in an update filter to
            // detect a row changed by someone else since it was fetched.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.RowVersion);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.License field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
        {
            // Like every getter here, the returned field belongs to AmazonStoreEntity; use it only
            // in predicates, sorts and projections over that entity or one joined to it.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.License);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Edition field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Edition);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.TypeCode field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
        {
            // The cast to EntityField2 is needed because the factory's return type is wider, and
            // the adapter-style query API takes EntityField2.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.TypeCode);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Enabled field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
        {
            // This class has no state of its own, so the getters can be called from any thread; a
            // field object should still stay with the one query that built it.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Enabled);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.SetupComplete field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.SetupComplete);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.StoreName field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
        {
            // Renaming an enum member in AmazonStoreFieldIndex breaks this getter at compile time,
            // which keeps the property name and the index in step.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.StoreName);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Company field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Company);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Street1 field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Street1);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Street2 field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Street2);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Street3 field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Street3);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.City field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.City);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.StateProvCode field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.StateProvCode);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.PostalCode field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.PostalCode);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.CountryCode field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.CountryCode);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Phone field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Phone);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Fax field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Fax);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Email field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Email);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Website field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Website);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.AutoDownload field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
        {
            // AutoDownload, AutoDownloadMinutes and AutoDownloadOnlyAway are separate columns, so
            // a filter on one does not restrict the other two.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.AutoDownload);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.AutoDownloadMinutes field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.AutoDownloadMinutes);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.AutoDownloadOnlyAway field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.AutoDownloadOnlyAway);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.DomesticAddressValidationSetting field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
        {
            // Domestic and international address validation settings are separate columns and need
            // their own predicates.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.DomesticAddressValidationSetting);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.InternationalAddressValidationSetting field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.InternationalAddressValidationSetting);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.ComputerDownloadPolicy field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.ComputerDownloadPolicy);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.DefaultEmailAccountID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.DefaultEmailAccountID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.ManualOrderPrefix field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
        {
            // ManualOrderPrefix and ManualOrderPostfix are separate columns; filtering on one does
            // not constrain the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.ManualOrderPrefix);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.ManualOrderPostfix field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.ManualOrderPostfix);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.InitialDownloadDays field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.InitialDownloadDays);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.InitialDownloadOrder field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.InitialDownloadOrder);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.InsureShipClientID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.InsureShipClientID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.InsureShipApiKey field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
        {
            // InsureShipApiKey reads a stored credential column, so avoid putting it in
            // projections that end up in logs or on screen.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.InsureShipApiKey);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.WarehouseStoreID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.WarehouseStoreID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.ManagedInHub field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.ManagedInHub);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.OrderSourceID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.OrderSourceID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.PlatformAmazonCarrierID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.PlatformAmazonCarrierID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.ContinuationToken field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken
        {
            // ContinuationToken is an ordinary column here; this class places no rule on its
            // format or on when it is empty.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.ContinuationToken);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.ShouldMigrate field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.ShouldMigrate);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.StoreID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
        {
            // StoreID and StoreID_Store come from different index entries and make different field
            // objects, so choose the one that matches the table being joined or filtered.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.StoreID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.AmazonApi field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonApi
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.AmazonApi);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.AmazonApiRegion field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonApiRegion
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.AmazonApiRegion);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.SellerCentralUsername field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerCentralUsername
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.SellerCentralUsername);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.SellerCentralPassword field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerCentralPassword
        {
            // SellerCentralPassword reads a stored credential column; keep it out of projections
            // that are logged or shown.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.SellerCentralPassword);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.MerchantName field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.MerchantName);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.MerchantToken field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantToken
        {
            // MerchantToken, AccessKeyID, AuthToken, Cookie and Certificate also hold stored
            // credential values and call for the same care in projections.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.MerchantToken);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.AccessKeyID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccessKeyID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.AccessKeyID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.AuthToken field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthToken
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.AuthToken);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Cookie field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cookie
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Cookie);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.CookieExpires field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CookieExpires
        {
            // CookieExpires and CookieWaitUntil are separate columns; a filter on one does not
            // limit the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.CookieExpires);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.CookieWaitUntil field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CookieWaitUntil
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.CookieWaitUntil);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.Certificate field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Certificate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.Certificate);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.WeightDownloads field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WeightDownloads
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.WeightDownloads);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.MerchantID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantID
        {
            // MerchantID and MarketplaceID are separate columns, so a query that needs both must
            // filter on both.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.MerchantID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.MarketplaceID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketplaceID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.MarketplaceID);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.ExcludeFBA field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExcludeFBA
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.ExcludeFBA);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.DomainName field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomainName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.DomainName);}
        }

        /// <summary>
        /// Creates a new AmazonStoreEntity.AmazonVATS field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonVATS
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonStoreFieldIndex.AmazonVATS);}
        }

    }
}
