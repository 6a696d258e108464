using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity VolusionStoreEntity</summary>
	public class VolusionStoreFields
	{
		#region Class Static Methods
		/// <summary>Creates a new VolusionStoreFields.StoreID_Store field instance</summary>
		public static EntityField2 StoreID_Store { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.StoreID_Store);}}
		/// <summary>Creates a new VolusionStoreFields.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.RowVersion);}}
		/// <summary>Creates a new VolusionStoreFields.License field instance</summary>
		public static EntityField2 License { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.License);}}
		/// <summary>Creates a new VolusionStoreFields.Edition field instance</summary>
		public static EntityField2 Edition { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Edition);}}
		/// <summary>Creates a new VolusionStoreFields.TypeCode field instance</summary>
		public static EntityField2 TypeCode { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.TypeCode);}}
		/// <summary>Creates a new VolusionStoreFields.Enabled field instance</summary>
		public static EntityField2 Enabled { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Enabled);}}
		/// <summary>Creates a new VolusionStoreFields.SetupComplete field instance</summary>
		public static EntityField2 SetupComplete { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.SetupComplete);}}
		/// <summary>Creates a new VolusionStoreFields.StoreName field instance</summary>
		public static EntityField2 StoreName { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.StoreName);}}
		/// <summary>Creates a new VolusionStoreFields.Company field instance</summary>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Company);}}
		/// <summary>Creates a new VolusionStoreFields.Street1 field instance</summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Street1);}}
		/// <summary>Creates a new VolusionStoreFields.Street2 field instance</summary>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Street2);}}
		/// <summary>Creates a new VolusionStoreFields.Street3 field instance</summary>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Street3);}}
		/// <summary>Creates a new VolusionStoreFields.City field instance</summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.City);}}
		/// <summary>Creates a new VolusionStoreFields.StateProvCode field instance</summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.StateProvCode);}}
		/// <summary>Creates a new VolusionStoreFields.PostalCode field instance</summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.PostalCode);}}
		/// <summary>Creates a new VolusionStoreFields.CountryCode field instance</summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.CountryCode);}}
		/// <summary>Creates a new VolusionStoreFields.Phone field instance</summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Phone);}}
		/// <summary>Creates a new VolusionStoreFields.Fax field instance</summary>
		public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Fax);}}
		/// <summary>Creates a new VolusionStoreFields.Email field instance</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Email);}}
		/// <summary>Creates a new VolusionStoreFields.Website field instance</summary>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.Website);}}
		/// <summary>Creates a new VolusionStoreFields.AutoDownload field instance</summary>
		public static EntityField2 AutoDownload { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.AutoDownload);}}
		/// <summary>Creates a new VolusionStoreFields.AutoDownloadMinutes field instance</summary>
		public static EntityField2 AutoDownloadMinutes { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.AutoDownloadMinutes);}}
		/// <summary>Creates a new VolusionStoreFields.AutoDownloadOnlyAway field instance</summary>
		public static EntityField2 AutoDownloadOnlyAway { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.AutoDownloadOnlyAway);}}
		/// <summary>Creates a new VolusionStoreFields.DomesticAddressValidationSetting field instance</summary>
		public static EntityField2 DomesticAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.DomesticAddressValidationSetting);}}
		/// <summary>Creates a new VolusionStoreFields.InternationalAddressValidationSetting field instance</summary>
		public static EntityField2 InternationalAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.InternationalAddressValidationSetting);}}
		/// <summary>Creates a new VolusionStoreFields.ComputerDownloadPolicy field instance</summary>
		public static EntityField2 ComputerDownloadPolicy { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ComputerDownloadPolicy);}}
		/// <summary>Creates a new VolusionStoreFields.DefaultEmailAccountID field instance</summary>
		public static EntityField2 DefaultEmailAccountID { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.DefaultEmailAccountID);}}
		/// <summary>Creates a new VolusionStoreFields.ManualOrderPrefix field instance</summary>
		public static EntityField2 ManualOrderPrefix { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ManualOrderPrefix);}}
		/// <summary>Creates a new VolusionStoreFields.ManualOrderPostfix field instance</summary>
		public static EntityField2 ManualOrderPostfix { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ManualOrderPostfix);}}
		/// <summary>Creates a new VolusionStoreFields.InitialDownloadDays field instance</summary>
		public static EntityField2 InitialDownloadDays { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.InitialDownloadDays);}}
		/// <summary>Creates a new VolusionStoreFields.InitialDownloadOrder field instance</summary>
		public static EntityField2 InitialDownloadOrder { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.InitialDownloadOrder);}}
		/// <summary>Creates a new VolusionStoreFields.InsureShipClientID field instance</summary>
		public static EntityField2 InsureShipClientID { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.InsureShipClientID);}}
		/// <summary>Creates a new VolusionStoreFields.InsureShipApiKey field instance</summary>
		public static EntityField2 InsureShipApiKey { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.InsureShipApiKey);}}
		/// <summary>Creates a new VolusionStoreFields.WarehouseStoreID field instance</summary>
		public static EntityField2 WarehouseStoreID { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.WarehouseStoreID);}}
		/// <summary>Creates a new VolusionStoreFields.ManagedInHub field instance</summary>
		public static EntityField2 ManagedInHub { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ManagedInHub);}}
		/// <summary>Creates a new VolusionStoreFields.OrderSourceID field instance</summary>
		public static EntityField2 OrderSourceID { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.OrderSourceID);}}
		/// <summary>Creates a new VolusionStoreFields.PlatformAmazonCarrierID field instance</summary>
		public static EntityField2 PlatformAmazonCarrierID { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.PlatformAmazonCarrierID);}}
		/// <summary>Creates a new VolusionStoreFields.ContinuationToken field instance</summary>
		public static EntityField2 ContinuationToken { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ContinuationToken);}}
		/// <summary>Creates a new VolusionStoreFields.ShouldMigrate field instance</summary>
		public static EntityField2 ShouldMigrate { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ShouldMigrate);}}
		/// <summary>Creates a new VolusionStoreFields.StoreID field instance</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.StoreID);}}
		/// <summary>Creates a new VolusionStoreFields.StoreUrl field instance</summary>
		public static EntityField2 StoreUrl { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.StoreUrl);}}
		/// <summary>Creates a new VolusionStoreFields.WebUserName field instance</summary>
		public static EntityField2 WebUserName { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.WebUserName);}}
		/// <summary>Creates a new VolusionStoreFields.WebPassword field instance</summary>
		public static EntityField2 WebPassword { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.WebPassword);}}
		/// <summary>Creates a new VolusionStoreFields.ApiPassword field instance</summary>
		public static EntityField2 ApiPassword { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ApiPassword);}}
		/// <summary>Creates a new VolusionStoreFields.PaymentMethods field instance</summary>
		public static EntityField2 PaymentMethods { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.PaymentMethods);}}
		/// <summary>Creates a new VolusionStoreFields.ShipmentMethods field instance</summary>
		public static EntityField2 ShipmentMethods { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ShipmentMethods);}}
		/// <summary>Creates a new VolusionStoreFields.DownloadOrderStatuses field instance</summary>
		public static EntityField2 DownloadOrderStatuses { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.DownloadOrderStatuses);}}
		/// <summary>Creates a new VolusionStoreFields.ServerTimeZone field instance</summary>
		public static EntityField2 ServerTimeZone { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ServerTimeZone);}}
		/// <summary>Creates a new VolusionStoreFields.ServerTimeZoneDST field instance</summary>
		public static EntityField2 ServerTimeZoneDST { get { return (EntityField2)EntityFieldFactory.Create(VolusionStoreFieldIndex.ServerTimeZoneDST);}}
		#endregion
	}

}
