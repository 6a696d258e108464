using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// A class which contains the static field definitions usable to create filters on fields (so expressions). 
    /// </summary>
    [GeneratedCode("LLBLGen Pro", "5.6.2")]
    public class JetStoreFields
    {
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 StoreID_Store { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.StoreID_Store); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.RowVersion); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 License { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.License); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Edition { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Edition); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 TypeCode { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.TypeCode); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Enabled { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Enabled); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 SetupComplete { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.SetupComplete); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 StoreName { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.StoreName); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Company); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Street1); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Street2); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Street3); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.City); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.StateProvCode); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.PostalCode); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.CountryCode); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Phone); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Fax); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Email); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Website); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 AutoDownload { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.AutoDownload); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 AutoDownloadMinutes { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.AutoDownloadMinutes); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 AutoDownloadOnlyAway { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.AutoDownloadOnlyAway); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 DomesticAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.DomesticAddressValidationSetting); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 InternationalAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.InternationalAddressValidationSetting); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 ComputerDownloadPolicy { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.ComputerDownloadPolicy); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 DefaultEmailAccountID { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.DefaultEmailAccountID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 ManualOrderPrefix { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.ManualOrderPrefix); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 ManualOrderPostfix { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.ManualOrderPostfix); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 InitialDownloadDays { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.InitialDownloadDays); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 InitialDownloadOrder { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.InitialDownloadOrder); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 InsureShipClientID { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.InsureShipClientID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 InsureShipApiKey { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.InsureShipApiKey); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 WarehouseStoreID { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.WarehouseStoreID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 ManagedInHub { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.ManagedInHub); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 OrderSourceID { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.OrderSourceID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 PlatformAmazonCarrierID { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.PlatformAmazonCarrierID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 ContinuationToken { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.ContinuationToken); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 ShouldMigrate { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.ShouldMigrate); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.StoreID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 ApiUser { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.ApiUser); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Secret { get { return (EntityField2)EntityFieldFactory.Create(JetStoreFieldIndex.Secret); }}
    }
}
