using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity GrouponStoreEntity
    /// </summary>
    public class GrouponStoreFields
    {
        /// <summary> Returns a new IEntityField2 object for the StoreID_Store field.</summary>
        public static EntityField2 StoreID_Store { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.StoreID_Store);}}
        /// <summary> Returns a new IEntityField2 object for the RowVersion field.</summary>
        public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.RowVersion);}}
        /// <summary> Returns a new IEntityField2 object for the License field.</summary>
        public static EntityField2 License { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.License);}}
        /// <summary> Returns a new IEntityField2 object for the Edition field.</summary>
        public static EntityField2 Edition { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Edition);}}
        /// <summary> Returns a new IEntityField2 object for the TypeCode field.</summary>
        public static EntityField2 TypeCode { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.TypeCode);}}
        /// <summary> Returns a new IEntityField2 object for the Enabled field.</summary>
        public static EntityField2 Enabled { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Enabled);}}
        /// <summary> Returns a new IEntityField2 object for the SetupComplete field.</summary>
        public static EntityField2 SetupComplete { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.SetupComplete);}}
        /// <summary> Returns a new IEntityField2 object for the StoreName field.</summary>
        public static EntityField2 StoreName { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.StoreName);}}
        /// <summary> Returns a new IEntityField2 object for the Company field.</summary>
        public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Company);}}
        /// <summary> Returns a new IEntityField2 object for the Street1 field.</summary>
        public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Street1);}}
        /// <summary> Returns a new IEntityField2 object for the Street2 field.</summary>
        public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Street2);}}
        /// <summary> Returns a new IEntityField2 object for the Street3 field.</summary>
        public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Street3);}}
        /// <summary> Returns a new IEntityField2 object for the City field.</summary>
        public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.City);}}
        /// <summary> Returns a new IEntityField2 object for the StateProvCode field.</summary>
        public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.StateProvCode);}}
        /// <summary> Returns a new IEntityField2 object for the PostalCode field.</summary>
        public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.PostalCode);}}
        /// <summary> Returns a new IEntityField2 object for the CountryCode field.</summary>
        public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.CountryCode);}}
        /// <summary> Returns a new IEntityField2 object for the Phone field.</summary>
        public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Phone);}}
        /// <summary> Returns a new IEntityField2 object for the Fax field.</summary>
        public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Fax);}}
        /// <summary> Returns a new IEntityField2 object for the Email field.</summary>
        public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Email);}}
        /// <summary> Returns a new IEntityField2 object for the Website field.</summary>
        public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Website);}}
        /// <summary> Returns a new IEntityField2 object for the AutoDownload field.</summary>
        public static EntityField2 AutoDownload { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.AutoDownload);}}
        /// <summary> Returns a new IEntityField2 object for the AutoDownloadMinutes field.</summary>
        public static EntityField2 AutoDownloadMinutes { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.AutoDownloadMinutes);}}
        /// <summary> Returns a new IEntityField2 object for the AutoDownloadOnlyAway field.</summary>
        public static EntityField2 AutoDownloadOnlyAway { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.AutoDownloadOnlyAway);}}
        /// <summary> Returns a new IEntityField2 object for the DomesticAddressValidationSetting field.</summary>
        public static EntityField2 DomesticAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.DomesticAddressValidationSetting);}}
        /// <summary> Returns a new IEntityField2 object for the InternationalAddressValidationSetting field.</summary>
        public static EntityField2 InternationalAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.InternationalAddressValidationSetting);}}
        /// <summary> Returns a new IEntityField2 object for the ComputerDownloadPolicy field.</summary>
        public static EntityField2 ComputerDownloadPolicy { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.ComputerDownloadPolicy);}}
        /// <summary> Returns a new IEntityField2 object for the DefaultEmailAccountID field.</summary>
        public static EntityField2 DefaultEmailAccountID { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.DefaultEmailAccountID);}}
        /// <summary> Returns a new IEntityField2 object for the ManualOrderPrefix field.</summary>
        public static EntityField2 ManualOrderPrefix { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.ManualOrderPrefix);}}
        /// <summary> Returns a new IEntityField2 object for the ManualOrderPostfix field.</summary>
        public static EntityField2 ManualOrderPostfix { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.ManualOrderPostfix);}}
        /// <summary> Returns a new IEntityField2 object for the InitialDownloadDays field.</summary>
        public static EntityField2 InitialDownloadDays { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.InitialDownloadDays);}}
        /// <summary> Returns a new IEntityField2 object for the InitialDownloadOrder field.</summary>
        public static EntityField2 InitialDownloadOrder { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.InitialDownloadOrder);}}
        /// <summary> Returns a new IEntityField2 object for the InsureShipClientID field.</summary>
        public static EntityField2 InsureShipClientID { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.InsureShipClientID);}}
        /// <summary> Returns a new IEntityField2 object for the InsureShipApiKey field.</summary>
        public static EntityField2 InsureShipApiKey { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.InsureShipApiKey);}}
        /// <summary> Returns a new IEntityField2 object for the WarehouseStoreID field.</summary>
        public static EntityField2 WarehouseStoreID { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.WarehouseStoreID);}}
        /// <summary> Returns a new IEntityField2 object for the ManagedInHub field.</summary>
        public static EntityField2 ManagedInHub { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.ManagedInHub);}}
        /// <summary> Returns a new IEntityField2 object for the OrderSourceID field.</summary>
        public static EntityField2 OrderSourceID { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.OrderSourceID);}}
        /// <summary> Returns a new IEntityField2 object for the PlatformAmazonCarrierID field.</summary>
        public static EntityField2 PlatformAmazonCarrierID { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.PlatformAmazonCarrierID);}}
        /// <summary> Returns a new IEntityField2 object for the ContinuationToken field.</summary>
        public static EntityField2 ContinuationToken { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.ContinuationToken);}}
        /// <summary> Returns a new IEntityField2 object for the ShouldMigrate field.</summary>
        public static EntityField2 ShouldMigrate { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.ShouldMigrate);}}
        /// <summary> Returns a new IEntityField2 object for the StoreID field.</summary>
        public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.StoreID);}}
        /// <summary> Returns a new IEntityField2 object for the SupplierID field.</summary>
        public static EntityField2 SupplierID { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.SupplierID);}}
        /// <summary> Returns a new IEntityField2 object for the Token field.</summary>
        public static EntityField2 Token { get { return (EntityField2)EntityFieldFactory.Create(GrouponStoreFieldIndex.Token);}}
    }
}
