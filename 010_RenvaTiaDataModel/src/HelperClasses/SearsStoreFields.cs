///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8.1
// Code is generated on: 10/27/2020 4:17:32 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Visit http://www.llblgen.com/ for more information.
///////////////////////////////////////////////////////////////
using System;

using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity SearsStoreEntity</summary>
	public class SearsStoreFields
	{
		/// <summary>Creates a new SearsStoreEntity.StoreID_Store field instance</summary>
		public static EntityField2 StoreID_Store { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.StoreID_Store);}}
		/// <summary>Creates a new SearsStoreEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.RowVersion);}}
		/// <summary>Creates a new SearsStoreEntity.License field instance</summary>
		public static EntityField2 License { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.License);}}
		/// <summary>Creates a new SearsStoreEntity.Edition field instance</summary>
		public static EntityField2 Edition { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Edition);}}
		/// <summary>Creates a new SearsStoreEntity.TypeCode field instance</summary>
		public static EntityField2 TypeCode { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.TypeCode);}}
		/// <summary>Creates a new SearsStoreEntity.Enabled field instance</summary>
		public static EntityField2 Enabled { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Enabled);}}
		/// <summary>Creates a new SearsStoreEntity.SetupComplete field instance</summary>
		public static EntityField2 SetupComplete { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.SetupComplete);}}
		/// <summary>Creates a new SearsStoreEntity.StoreName field instance</summary>
		public static EntityField2 StoreName { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.StoreName);}}
		/// <summary>Creates a new SearsStoreEntity.Company field instance</summary>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Company);}}
		/// <summary>Creates a new SearsStoreEntity.Street1 field instance</summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Street1);}}
		/// <summary>Creates a new SearsStoreEntity.Street2 field instance</summary>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Street2);}}
		/// <summary>Creates a new SearsStoreEntity.Street3 field instance</summary>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Street3);}}
		/// <summary>Creates a new SearsStoreEntity.City field instance</summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.City);}}
		/// <summary>Creates a new SearsStoreEntity.StateProvCode field instance</summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.StateProvCode);}}
		/// <summary>Creates a new SearsStoreEntity.PostalCode field instance</summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.PostalCode);}}
		/// <summary>Creates a new SearsStoreEntity.CountryCode field instance</summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.CountryCode);}}
		/// <summary>Creates a new SearsStoreEntity.Phone field instance</summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Phone);}}
		/// <summary>Creates a new SearsStoreEntity.Fax field instance</summary>
		public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Fax);}}
		/// <summary>Creates a new SearsStoreEntity.Email field instance</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Email);}}
		/// <summary>Creates a new SearsStoreEntity.Website field instance</summary>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Website);}}
		/// <summary>Creates a new SearsStoreEntity.AutoDownload field instance</summary>
		public static EntityField2 AutoDownload { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.AutoDownload);}}
		/// <summary>Creates a new SearsStoreEntity.AutoDownloadMinutes field instance</summary>
		public static EntityField2 AutoDownloadMinutes { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.AutoDownloadMinutes);}}
		/// <summary>Creates a new SearsStoreEntity.AutoDownloadOnlyAway field instance</summary>
		public static EntityField2 AutoDownloadOnlyAway { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.AutoDownloadOnlyAway);}}
		/// <summary>Creates a new SearsStoreEntity.DomesticAddressValidationSetting field instance</summary>
		public static EntityField2 DomesticAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.DomesticAddressValidationSetting);}}
		/// <summary>Creates a new SearsStoreEntity.InternationalAddressValidationSetting field instance</summary>
		public static EntityField2 InternationalAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.InternationalAddressValidationSetting);}}
		/// <summary>Creates a new SearsStoreEntity.ComputerDownloadPolicy field instance</summary>
		public static EntityField2 ComputerDownloadPolicy { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.ComputerDownloadPolicy);}}
		/// <summary>Creates a new SearsStoreEntity.DefaultEmailAccountID field instance</summary>
		public static EntityField2 DefaultEmailAccountID { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.DefaultEmailAccountID);}}
		/// <summary>Creates a new SearsStoreEntity.ManualOrderPrefix field instance</summary>
		public static EntityField2 ManualOrderPrefix { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.ManualOrderPrefix);}}
		/// <summary>Creates a new SearsStoreEntity.ManualOrderPostfix field instance</summary>
		public static EntityField2 ManualOrderPostfix { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.ManualOrderPostfix);}}
		/// <summary>Creates a new SearsStoreEntity.InitialDownloadDays field instance</summary>
		public static EntityField2 InitialDownloadDays { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.InitialDownloadDays);}}
		/// <summary>Creates a new SearsStoreEntity.InitialDownloadOrder field instance</summary>
		public static EntityField2 InitialDownloadOrder { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.InitialDownloadOrder);}}
		/// <summary>Creates a new SearsStoreEntity.InsureShipClientID field instance</summary>
		public static EntityField2 InsureShipClientID { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.InsureShipClientID);}}
		/// <summary>Creates a new SearsStoreEntity.InsureShipApiKey field instance</summary>
		public static EntityField2 InsureShipApiKey { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.InsureShipApiKey);}}
		/// <summary>Creates a new SearsStoreEntity.WarehouseStoreID field instance</summary>
		public static EntityField2 WarehouseStoreID { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.WarehouseStoreID);}}
		/// <summary>Creates a new SearsStoreEntity.ManagedInHub field instance</summary>
		public static EntityField2 ManagedInHub { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.ManagedInHub);}}
		/// <summary>Creates a new SearsStoreEntity.OrderSourceID field instance</summary>
		public static EntityField2 OrderSourceID { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.OrderSourceID);}}
		/// <summary>Creates a new SearsStoreEntity.PlatformAmazonCarrierID field instance</summary>
		public static EntityField2 PlatformAmazonCarrierID { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.PlatformAmazonCarrierID);}}
		/// <summary>Creates a new SearsStoreEntity.ContinuationToken field instance</summary>
		public static EntityField2 ContinuationToken { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.ContinuationToken);}}
		/// <summary>Creates a new SearsStoreEntity.ShouldMigrate field instance</summary>
		public static EntityField2 ShouldMigrate { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.ShouldMigrate);}}
		/// <summary>Creates a new SearsStoreEntity.StoreID field instance</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.StoreID);}}
		/// <summary>Creates a new SearsStoreEntity.SearsEmail field instance</summary>
		public static EntityField2 SearsEmail { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.SearsEmail);}}
		/// <summary>Creates a new SearsStoreEntity.Password field instance</summary>
		public static EntityField2 Password { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.Password);}}
		/// <summary>Creates a new SearsStoreEntity.SecretKey field instance</summary>
		public static EntityField2 SecretKey { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.SecretKey);}}
		/// <summary>Creates a new SearsStoreEntity.SellerID field instance</summary>
		public static EntityField2 SellerID { get { return (EntityField2)EntityFieldFactory.Create(SearsStoreFieldIndex.SellerID);}}
	}
}
