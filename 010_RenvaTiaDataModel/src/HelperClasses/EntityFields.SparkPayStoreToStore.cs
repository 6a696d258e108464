using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Static class which is used for providing information about entityfields.<br/><br/>Remark: if you want to have a variable in a query for a field, use the static fields in this class and pass them to the CreateXXX() method of the static Field class, e.g. EntityField instances.</summary>
	public class SparkPayStoreFields
	{
		/// <summary>Creates a new EntityField object which maps onto the field StoreID_Store of type 'bigint'.<br/>Mapped on view field: "StoreSparkPay"."StoreID_Store".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StoreID_Store { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.StoreID_Store); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field RowVersion of type 'timestamp'.<br/>Mapped on view field: "StoreSparkPay"."RowVersion".<br/>Table field characteristics (type, precision, scale, length): Timestamp, 0, 0, 2147483647.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.RowVersion); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field License of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."License".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 License { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.License); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Edition of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Edition".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Edition { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Edition); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field TypeCode of type 'int'.<br/>Mapped on view field: "StoreSparkPay"."TypeCode".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 TypeCode { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.TypeCode); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Enabled of type 'bit'.<br/>Mapped on view field: "StoreSparkPay"."Enabled".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Enabled { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Enabled); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field SetupComplete of type 'bit'.<br/>Mapped on view field: "StoreSparkPay"."SetupComplete".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 SetupComplete { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.SetupComplete); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StoreName of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."StoreName".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StoreName { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.StoreName); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Company of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Company".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Company); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Street1 of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Street1".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Street1); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Street2 of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Street2".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Street2); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Street3 of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Street3".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Street3); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field City of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."City".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.City); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StateProvCode of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."StateProvCode".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.StateProvCode); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field PostalCode of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."PostalCode".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.PostalCode); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field CountryCode of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."CountryCode".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.CountryCode); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Phone of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Phone".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Phone); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Fax of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Fax".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Fax); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Email of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Email".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Email); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Website of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Website".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Website); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field AutoDownload of type 'bit'.<br/>Mapped on view field: "StoreSparkPay"."AutoDownload".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 AutoDownload { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.AutoDownload); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field AutoDownloadMinutes of type 'int'.<br/>Mapped on view field: "StoreSparkPay"."AutoDownloadMinutes".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 AutoDownloadMinutes { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.AutoDownloadMinutes); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field AutoDownloadOnlyAway of type 'bit'.<br/>Mapped on view field: "StoreSparkPay"."AutoDownloadOnlyAway".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 AutoDownloadOnlyAway { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.AutoDownloadOnlyAway); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field DomesticAddressValidationSetting of type 'int'.<br/>Mapped on view field: "StoreSparkPay"."DomesticAddressValidationSetting".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DomesticAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.DomesticAddressValidationSetting); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InternationalAddressValidationSetting of type 'int'.<br/>Mapped on view field: "StoreSparkPay"."InternationalAddressValidationSetting".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InternationalAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.InternationalAddressValidationSetting); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ComputerDownloadPolicy of type 'int'.<br/>Mapped on view field: "StoreSparkPay"."ComputerDownloadPolicy".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ComputerDownloadPolicy { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.ComputerDownloadPolicy); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field DefaultEmailAccountID of type 'bigint'.<br/>Mapped on view field: "StoreSparkPay"."DefaultEmailAccountID".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DefaultEmailAccountID { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.DefaultEmailAccountID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ManualOrderPrefix of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."ManualOrderPrefix".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ManualOrderPrefix { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.ManualOrderPrefix); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ManualOrderPostfix of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."ManualOrderPostfix".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ManualOrderPostfix { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.ManualOrderPostfix); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InitialDownloadDays of type 'int'.<br/>Mapped on view field: "StoreSparkPay"."InitialDownloadDays".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InitialDownloadDays { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.InitialDownloadDays); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InitialDownloadOrder of type 'bigint'.<br/>Mapped on view field: "StoreSparkPay"."InitialDownloadOrder".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InitialDownloadOrder { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.InitialDownloadOrder); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InsureShipClientID of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."InsureShipClientID".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InsureShipClientID { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.InsureShipClientID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InsureShipApiKey of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."InsureShipApiKey".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InsureShipApiKey { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.InsureShipApiKey); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field WarehouseStoreID of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."WarehouseStoreID".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 WarehouseStoreID { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.WarehouseStoreID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ManagedInHub of type 'bit'.<br/>Mapped on view field: "StoreSparkPay"."ManagedInHub".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ManagedInHub { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.ManagedInHub); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field OrderSourceID of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."OrderSourceID".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 OrderSourceID { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.OrderSourceID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field PlatformAmazonCarrierID of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."PlatformAmazonCarrierID".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 PlatformAmazonCarrierID { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.PlatformAmazonCarrierID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ContinuationToken of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."ContinuationToken".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ContinuationToken { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.ContinuationToken); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ShouldMigrate of type 'bit'.<br/>Mapped on view field: "StoreSparkPay"."ShouldMigrate".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ShouldMigrate { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.ShouldMigrate); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StoreID of type 'bigint'.<br/>Mapped on view field: "StoreSparkPay"."StoreID".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.StoreID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Token of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."Token".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Token { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.Token); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StoreUrl of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."StoreUrl".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StoreUrl { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.StoreUrl); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StatusCodes of type 'nvarchar'.<br/>Mapped on view field: "StoreSparkPay"."StatusCodes".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StatusCodes { get { return (EntityField2)EntityFieldFactory.Create(SparkPayStoreFieldIndex.StatusCodes); }}
		
	}
}
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Static class which is used for providing information about entityfields.<br/><br/>Remark: if you want to have a variable in a query for a field, use the static fields in this class and pass them to the CreateXXX() method of the static Field class, e.g. EntityField instances.</summary>
	public class StatusPresetFields
	{
		/// <summary>Creates a new EntityField object which maps onto the field StatusPresetID of type 'bigint'.<br/>Mapped on view field: "StatusPreset"."StatusPresetID".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StatusPresetID { get { return (EntityField2)EntityFieldFactory.Create(StatusPresetFieldIndex.StatusPresetID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field RowVersion of type 'timestamp'.<br/>Mapped on view field: "StatusPreset"."RowVersion".<br/>Table field characteristics (type, precision, scale, length): Timestamp, 0, 0, 2147483647.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(StatusPresetFieldIndex.RowVersion); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StoreID of type 'bigint'.<br/>Mapped on view field: "StatusPreset"."StoreID".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(StatusPresetFieldIndex.StoreID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StatusTarget of type 'int'.<br/>Mapped on view field: "StatusPreset"."StatusTarget".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StatusTarget { get { return (EntityField2)EntityFieldFactory.Create(StatusPresetFieldIndex.StatusTarget); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StatusText of type 'nvarchar'.<br/>Mapped on view field: "StatusPreset"."StatusText".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StatusText { get { return (EntityField2)EntityFieldFactory.Create(StatusPresetFieldIndex.StatusText); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field IsDefault of type 'bit'.<br/>Mapped on view field: "StatusPreset"."IsDefault".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 IsDefault { get { return (EntityField2)EntityFieldFactory.Create(StatusPresetFieldIndex.IsDefault); }}
		
	}
}
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Static class which is used for providing information about entityfields.<br/><br/>Remark: if you want to have a variable in a query for a field, use the static fields in this class and pass them to the CreateXXX() method of the static Field class, e.g. EntityField instances.</summary>
	public class StoreFields
	{
		/// <summary>Creates a new EntityField object which maps onto the field StoreID of type 'bigint'.<br/>Mapped on view field: "Store"."StoreID".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.StoreID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field RowVersion of type 'timestamp'.<br/>Mapped on view field: "Store"."RowVersion".<br/>Table field characteristics (type, precision, scale, length): Timestamp, 0, 0, 2147483647.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.RowVersion); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field License of type 'nvarchar'.<br/>Mapped on view field: "Store"."License".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 License { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.License); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Edition of type 'nvarchar'.<br/>Mapped on view field: "Store"."Edition".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Edition { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Edition); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field TypeCode of type 'int'.<br/>Mapped on view field: "Store"."TypeCode".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 TypeCode { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.TypeCode); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Enabled of type 'bit'.<br/>Mapped on view field: "Store"."Enabled".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Enabled { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Enabled); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field SetupComplete of type 'bit'.<br/>Mapped on view field: "Store"."SetupComplete".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 SetupComplete { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.SetupComplete); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StoreName of type 'nvarchar'.<br/>Mapped on view field: "Store"."StoreName".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StoreName { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.StoreName); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Company of type 'nvarchar'.<br/>Mapped on view field: "Store"."Company".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Company); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Street1 of type 'nvarchar'.<br/>Mapped on view field: "Store"."Street1".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Street1); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Street2 of type 'nvarchar'.<br/>Mapped on view field: "Store"."Street2".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Street2); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Street3 of type 'nvarchar'.<br/>Mapped on view field: "Store"."Street3".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Street3); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field City of type 'nvarchar'.<br/>Mapped on view field: "Store"."City".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.City); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field StateProvCode of type 'nvarchar'.<br/>Mapped on view field: "Store"."StateProvCode".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.StateProvCode); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field PostalCode of type 'nvarchar'.<br/>Mapped on view field: "Store"."PostalCode".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.PostalCode); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field CountryCode of type 'nvarchar'.<br/>Mapped on view field: "Store"."CountryCode".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.CountryCode); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Phone of type 'nvarchar'.<br/>Mapped on view field: "Store"."Phone".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Phone); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Fax of type 'nvarchar'.<br/>Mapped on view field: "Store"."Fax".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Fax); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Email of type 'nvarchar'.<br/>Mapped on view field: "Store"."Email".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Email); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field Website of type 'nvarchar'.<br/>Mapped on view field: "Store"."Website".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.Website); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field AutoDownload of type 'bit'.<br/>Mapped on view field: "Store"."AutoDownload".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 AutoDownload { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.AutoDownload); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field AutoDownloadMinutes of type 'int'.<br/>Mapped on view field: "Store"."AutoDownloadMinutes".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 AutoDownloadMinutes { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.AutoDownloadMinutes); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field AutoDownloadOnlyAway of type 'bit'.<br/>Mapped on view field: "Store"."AutoDownloadOnlyAway".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 AutoDownloadOnlyAway { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.AutoDownloadOnlyAway); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field DomesticAddressValidationSetting of type 'int'.<br/>Mapped on view field: "Store"."DomesticAddressValidationSetting".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DomesticAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.DomesticAddressValidationSetting); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InternationalAddressValidationSetting of type 'int'.<br/>Mapped on view field: "Store"."InternationalAddressValidationSetting".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InternationalAddressValidationSetting { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.InternationalAddressValidationSetting); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ComputerDownloadPolicy of type 'int'.<br/>Mapped on view field: "Store"."ComputerDownloadPolicy".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ComputerDownloadPolicy { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.ComputerDownloadPolicy); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field DefaultEmailAccountID of type 'bigint'.<br/>Mapped on view field: "Store"."DefaultEmailAccountID".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DefaultEmailAccountID { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.DefaultEmailAccountID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ManualOrderPrefix of type 'nvarchar'.<br/>Mapped on view field: "Store"."ManualOrderPrefix".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ManualOrderPrefix { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.ManualOrderPrefix); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ManualOrderPostfix of type 'nvarchar'.<br/>Mapped on view field: "Store"."ManualOrderPostfix".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ManualOrderPostfix { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.ManualOrderPostfix); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InitialDownloadDays of type 'int'.<br/>Mapped on view field: "Store"."InitialDownloadDays".<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InitialDownloadDays { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.InitialDownloadDays); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InitialDownloadOrder of type 'bigint'.<br/>Mapped on view field: "Store"."InitialDownloadOrder".<br/>Table field characteristics (type, precision, scale, length): BigInt, 0, 0, 19.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InitialDownloadOrder { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.InitialDownloadOrder); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InsureShipClientID of type 'nvarchar'.<br/>Mapped on view field: "Store"."InsureShipClientID".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InsureShipClientID { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.InsureShipClientID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field InsureShipApiKey of type 'nvarchar'.<br/>Mapped on view field: "Store"."InsureShipApiKey".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InsureShipApiKey { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.InsureShipApiKey); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field WarehouseStoreID of type 'nvarchar'.<br/>Mapped on view field: "Store"."WarehouseStoreID".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 WarehouseStoreID { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.WarehouseStoreID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ManagedInHub of type 'bit'.<br/>Mapped on view field: "Store"."ManagedInHub".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ManagedInHub { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.ManagedInHub); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field OrderSourceID of type 'nvarchar'.<br/>Mapped on view field: "Store"."OrderSourceID".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 OrderSourceID { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.OrderSourceID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field PlatformAmazonCarrierID of type 'nvarchar'.<br/>Mapped on view field: "Store"."PlatformAmazonCarrierID".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 PlatformAmazonCarrierID { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.PlatformAmazonCarrierID); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ContinuationToken of type 'nvarchar'.<br/>Mapped on view field: "Store"."ContinuationToken".<br/>Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ContinuationToken { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.ContinuationToken); }}
		
		/// <summary>Creates a new EntityField object which maps onto the field ShouldMigrate of type 'bit'.<br/>Mapped on view field: "Store"."ShouldMigrate".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ShouldMigrate { get { return (EntityField2)EntityFieldFactory.Create(StoreFieldIndex.ShouldMigrate); }}
		
	}
}
