using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity InfopiaStoreEntity</summary>
	public class InfopiaStoreFields
	{
		/// <summary>StoreID which is also a PK, mapped onto StoreID</summary>
		public static EntityField2 StoreID_Store { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.StoreID_Store);}}

		/// <summary>RowVersion field. </summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.RowVersion);}}

		/// <summary>License field. </summary>
		public static EntityField2 License { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.License);}}

		/// <summary>Edition field. </summary>
		public static EntityField2 Edition { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Edition);}}

		/// <summary>TypeCode field. </summary>
		public static EntityField2 TypeCode { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.TypeCode);}}

		/// <summary>Enabled field. </summary>
		public static EntityField2 Enabled { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Enabled);}}

		/// <summary>SetupComplete field. </summary>
		public static EntityField2 SetupComplete { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.SetupComplete);}}

		/// <summary>StoreName field. </summary>
		public static EntityField2 StoreName { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.StoreName);}}

		/// <summary>Company field. </summary>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Company);}}

		/// <summary>Street1 field. </summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Street1);}}

		/// <summary>Street2 field. </summary>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Street2);}}

		/// <summary>Street3 field. </summary>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Street3);}}

		/// <summary>City field. </summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.City);}}

		/// <summary>StateProvCode field. </summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.StateProvCode);}}

		/// <summary>PostalCode field. </summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.PostalCode);}}

		/// <summary>CountryCode field. </summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.CountryCode);}}

		/// <summary>Phone field. </summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Phone);}}

		/// <summary>Fax field. </summary>
		public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Fax);}}

		/// <summary>Email field. </summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Email);}}

		/// <summary>Website field. </summary>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.Website);}}

		/// <summary>AutoDownload field. </summary>
		public static EntityField2 AutoDownload { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.AutoDownload);}}

		/// <summary>AutoDownloadMinutes field. </summary>
		public static EntityField2 AutoDownloadMinutes { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.AutoDownloadMinutes);}}

		/// <summary>AutoDownloadOnlyAway field. </summary>
		public static EntityField2 AutoDownloadOnlyAway { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.AutoDownloadOnlyAway);}}

		/// <summary>DomesticAddressValidationSetting field. </summary>
		public static EntityField2 DomesticAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.DomesticAddressValidationSetting);}}

		/// <summary>InternationalAddressValidationSetting field. </summary>
		public static EntityField2 InternationalAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.InternationalAddressValidationSetting);}}

		/// <summary>ComputerDownloadPolicy field. </summary>
		public static EntityField2 ComputerDownloadPolicy { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.ComputerDownloadPolicy);}}

		/// <summary>DefaultEmailAccountID field. </summary>
		public static EntityField2 DefaultEmailAccountID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.DefaultEmailAccountID);}}

		/// <summary>ManualOrderPrefix field. </summary>
		public static EntityField2 ManualOrderPrefix { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.ManualOrderPrefix);}}

		/// <summary>ManualOrderPostfix field. </summary>
		public static EntityField2 ManualOrderPostfix { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.ManualOrderPostfix);}}

		/// <summary>InitialDownloadDays field. </summary>
		public static EntityField2 InitialDownloadDays { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.InitialDownloadDays);}}

		/// <summary>InitialDownloadOrder field. </summary>
		public static EntityField2 InitialDownloadOrder { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.InitialDownloadOrder);}}

		/// <summary>InsureShipClientID field. </summary>
		public static EntityField2 InsureShipClientID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.InsureShipClientID);}}

		/// <summary>InsureShipApiKey field. </summary>
		public static EntityField2 InsureShipApiKey { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.InsureShipApiKey);}}

		/// <summary>WarehouseStoreID field. </summary>
		public static EntityField2 WarehouseStoreID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.WarehouseStoreID);}}

		/// <summary>ManagedInHub field. </summary>
		public static EntityField2 ManagedInHub { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.ManagedInHub);}}

		/// <summary>OrderSourceID field. </summary>
		public static EntityField2 OrderSourceID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.OrderSourceID);}}

		/// <summary>PlatformAmazonCarrierID field. </summary>
		public static EntityField2 PlatformAmazonCarrierID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.PlatformAmazonCarrierID);}}

		/// <summary>ContinuationToken field. </summary>
		public static EntityField2 ContinuationToken { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.ContinuationToken);}}

		/// <summary>ShouldMigrate field. </summary>
		public static EntityField2 ShouldMigrate { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.ShouldMigrate);}}

		/// <summary>StoreID field. </summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.StoreID);}}

		/// <summary>ApiToken field. </summary>
		public static EntityField2 ApiToken { get { return (EntityField2)EntityFieldFactory.Create(InfopiaStoreFieldIndex.ApiToken);}}
	}
}
