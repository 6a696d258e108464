using System;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProStoresStoreEntity
	/// </summary>
	public class ProStoresStoreFields
	{
		/// <summary> Creates a new ProStoresStoreFields class</summary>
		public ProStoresStoreFields()
		{
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.StoreID_Store field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.StoreID_Store); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.RowVersion field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.RowVersion); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.License field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.License); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Edition field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Edition); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.TypeCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.TypeCode); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Enabled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Enabled); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.SetupComplete field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.SetupComplete); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.StoreName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.StoreName); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Company field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Company); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Street1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Street1); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Street2 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Street2); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Street3 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Street3); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.City field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.City); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.StateProvCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.StateProvCode); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.PostalCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.PostalCode); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.CountryCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.CountryCode); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Phone field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Phone); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Fax field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Fax); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Email field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Email); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Website field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Website); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.AutoDownload field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.AutoDownload); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.AutoDownloadMinutes field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.AutoDownloadMinutes); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.AutoDownloadOnlyAway field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.AutoDownloadOnlyAway); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.DomesticAddressValidationSetting field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.DomesticAddressValidationSetting); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.InternationalAddressValidationSetting field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.InternationalAddressValidationSetting); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ComputerDownloadPolicy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ComputerDownloadPolicy); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.DefaultEmailAccountID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.DefaultEmailAccountID); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ManualOrderPrefix field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ManualOrderPrefix); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ManualOrderPostfix field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ManualOrderPostfix); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.InitialDownloadDays field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.InitialDownloadDays); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.InitialDownloadOrder field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.InitialDownloadOrder); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.InsureShipClientID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.InsureShipClientID); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.InsureShipApiKey field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.InsureShipApiKey); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.WarehouseStoreID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.WarehouseStoreID); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ManagedInHub field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ManagedInHub); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.OrderSourceID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.OrderSourceID); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.PlatformAmazonCarrierID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.PlatformAmazonCarrierID); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ContinuationToken field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ContinuationToken); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ShouldMigrate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ShouldMigrate); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.StoreID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.StoreID); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ShortName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ShortName); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.Username field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Username { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.Username); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.LoginMethod field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoginMethod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.LoginMethod); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ApiEntryPoint field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiEntryPoint { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ApiEntryPoint); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ApiToken field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ApiToken); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ApiStorefrontUrl field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiStorefrontUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ApiStorefrontUrl); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ApiTokenLogonUrl field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiTokenLogonUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ApiTokenLogonUrl); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ApiXteUrl field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiXteUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ApiXteUrl); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ApiRestSecureUrl field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiRestSecureUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ApiRestSecureUrl); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ApiRestNonSecureUrl field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiRestNonSecureUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ApiRestNonSecureUrl); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.ApiRestScriptSuffix field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiRestScriptSuffix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.ApiRestScriptSuffix); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.LegacyAdminUrl field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LegacyAdminUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.LegacyAdminUrl); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.LegacyXtePath field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LegacyXtePath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.LegacyXtePath); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.LegacyPrefix field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LegacyPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.LegacyPrefix); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.LegacyPassword field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LegacyPassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.LegacyPassword); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresStoreFieldIndex.LegacyCanUpgrade field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LegacyCanUpgrade { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresStoreFieldIndex.LegacyCanUpgrade); }}

		#endregion


	}
}
