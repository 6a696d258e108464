namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity OdbcStoreEntity. 
	/// </summary>
	public class OdbcStoreFields
	{
		/// <summary>
		/// Creates a new OdbcStoreEntity.StoreID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.StoreID_Store);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.RowVersion field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.RowVersion);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.License field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.License);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Edition field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Edition);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.TypeCode field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.TypeCode);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Enabled field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Enabled);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.SetupComplete field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.SetupComplete);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.StoreName field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.StoreName);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Company field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Company);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Street1 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Street1);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Street2 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Street2);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Street3 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Street3);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.City field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.City);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.StateProvCode field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.StateProvCode);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.PostalCode field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.PostalCode);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.CountryCode field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.CountryCode);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Phone field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Phone);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Fax field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Fax);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Email field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Email);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.Website field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.Website);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.AutoDownload field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.AutoDownload);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.AutoDownloadMinutes field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.AutoDownloadMinutes);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.AutoDownloadOnlyAway field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.AutoDownloadOnlyAway);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.DomesticAddressValidationSetting field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.DomesticAddressValidationSetting);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.InternationalAddressValidationSetting field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.InternationalAddressValidationSetting);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ComputerDownloadPolicy field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ComputerDownloadPolicy);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.DefaultEmailAccountID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.DefaultEmailAccountID);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ManualOrderPrefix field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ManualOrderPrefix);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ManualOrderPostfix field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ManualOrderPostfix);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.InitialDownloadDays field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.InitialDownloadDays);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.InitialDownloadOrder field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.InitialDownloadOrder);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.InsureShipClientID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.InsureShipClientID);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.InsureShipApiKey field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.InsureShipApiKey);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.WarehouseStoreID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.WarehouseStoreID);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ManagedInHub field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ManagedInHub);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.OrderSourceID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.OrderSourceID);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.PlatformAmazonCarrierID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.PlatformAmazonCarrierID);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ContinuationToken field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ContinuationToken);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ShouldMigrate field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ShouldMigrate);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.StoreID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.StoreID);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ImportConnectionString field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImportConnectionString { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ImportConnectionString);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ImportMap field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImportMap { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ImportMap);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ImportStrategy field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImportStrategy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ImportStrategy);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ImportColumnSourceType field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImportColumnSourceType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ImportColumnSourceType);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ImportColumnSource field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImportColumnSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ImportColumnSource);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.UploadStrategy field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadStrategy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.UploadStrategy);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.UploadMap field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadMap { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.UploadMap);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.UploadColumnSourceType field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadColumnSourceType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.UploadColumnSourceType);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.UploadColumnSource field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadColumnSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.UploadColumnSource);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.UploadConnectionString field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadConnectionString { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.UploadConnectionString);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.ImportOrderItemStrategy field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImportOrderItemStrategy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.ImportOrderItemStrategy);}}
		/// <summary>
		/// Creates a new OdbcStoreEntity.WarehouseLastModified field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseLastModified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OdbcStoreFieldIndex.WarehouseLastModified);}}
	}
}
