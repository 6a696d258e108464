namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity MarketplaceAdvisorOrderSearchEntity</summary>
	public class MarketplaceAdvisorOrderSearchFields
	{
		/// <summary>Creates a new MarketplaceAdvisorOrderSearchEntity.MarketplaceAdvisorOrderSearchID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketplaceAdvisorOrderSearchID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorOrderSearchFieldIndex.MarketplaceAdvisorOrderSearchID); } }
		/// <summary>Creates a new MarketplaceAdvisorOrderSearchEntity.OrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorOrderSearchFieldIndex.OrderID); } }
		/// <summary>Creates a new MarketplaceAdvisorOrderSearchEntity.InvoiceNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNumber { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorOrderSearchFieldIndex.InvoiceNumber); } }
		/// <summary>Creates a new MarketplaceAdvisorOrderSearchEntity.SellerOrderNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerOrderNumber { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorOrderSearchFieldIndex.SellerOrderNumber); } }
		/// <summary>Creates a new MarketplaceAdvisorOrderSearchEntity.OriginalOrderID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorOrderSearchFieldIndex.OriginalOrderID); } }
	}
}
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity MarketplaceAdvisorStoreEntity</summary>
	public class MarketplaceAdvisorStoreFields
	{
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.StoreID_Store field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.StoreID_Store); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.RowVersion); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.License field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.License); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Edition field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Edition); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.TypeCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.TypeCode); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Enabled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Enabled); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.SetupComplete field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.SetupComplete); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.StoreName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.StoreName); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Company field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Company); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Street1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Street1); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Street2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Street2); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Street3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Street3); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.City field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.City); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.StateProvCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.StateProvCode); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.PostalCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.PostalCode); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.CountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.CountryCode); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Phone field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Phone); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Fax field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Fax); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Email field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Email); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Website field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Website); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.AutoDownload field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.AutoDownload); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.AutoDownloadMinutes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.AutoDownloadMinutes); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.AutoDownloadOnlyAway field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.AutoDownloadOnlyAway); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.DomesticAddressValidationSetting field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.DomesticAddressValidationSetting); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.InternationalAddressValidationSetting field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.InternationalAddressValidationSetting); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.ComputerDownloadPolicy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.ComputerDownloadPolicy); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.DefaultEmailAccountID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.DefaultEmailAccountID); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.ManualOrderPrefix field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.ManualOrderPrefix); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.ManualOrderPostfix field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.ManualOrderPostfix); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.InitialDownloadDays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.InitialDownloadDays); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.InitialDownloadOrder field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.InitialDownloadOrder); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.InsureShipClientID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.InsureShipClientID); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.InsureShipApiKey field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.InsureShipApiKey); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.WarehouseStoreID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.WarehouseStoreID); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.ManagedInHub field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.ManagedInHub); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.OrderSourceID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.OrderSourceID); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.PlatformAmazonCarrierID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.PlatformAmazonCarrierID); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.ContinuationToken field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.ContinuationToken); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.ShouldMigrate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.ShouldMigrate); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.StoreID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.StoreID); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Username field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Username { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Username); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.Password field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Password { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.Password); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.AccountType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.AccountType); } }
		/// <summary>Creates a new MarketplaceAdvisorStoreEntity.DownloadFlags field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DownloadFlags { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MarketplaceAdvisorStoreFieldIndex.DownloadFlags); } }
	}
}
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity MivaOrderItemAttributeEntity</summary>
	public class MivaOrderItemAttributeFields
	{
		/// <summary>Creates a new MivaOrderItemAttributeEntity.OrderItemAttributeID_OrderItemAttribute field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemAttributeID_OrderItemAttribute { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.OrderItemAttributeID_OrderItemAttribute); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.RowVersion); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.OrderItemID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.OrderItemID); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.Name field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.Name); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.Description field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.Description); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.UnitPrice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.UnitPrice); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.IsManual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.IsManual); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.OrderItemAttributeID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemAttributeID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.OrderItemAttributeID); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.MivaOptionCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MivaOptionCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.MivaOptionCode); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.MivaAttributeID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MivaAttributeID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.MivaAttributeID); } }
		/// <summary>Creates a new MivaOrderItemAttributeEntity.MivaAttributeCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MivaAttributeCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.MivaOrderItemAttributeFieldIndex.MivaAttributeCode); } }
	}
}
