namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity YahooStoreEntity</summary>
	public class YahooStoreFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object for the field StoreID_Store which has the EntityType property set to TF_RelationSpecific. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.StoreID_Store)); }}
		/// <summary>Gets the EntityField2 object for the field RowVersion which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.RowVersion)); }}
		/// <summary>Gets the EntityField2 object for the field License which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.License)); }}
		/// <summary>Gets the EntityField2 object for the field Edition which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Edition)); }}
		/// <summary>Gets the EntityField2 object for the field TypeCode which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.TypeCode)); }}
		/// <summary>Gets the EntityField2 object for the field Enabled which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Enabled)); }}
		/// <summary>Gets the EntityField2 object for the field SetupComplete which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.SetupComplete)); }}
		/// <summary>Gets the EntityField2 object for the field StoreName which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.StoreName)); }}
		/// <summary>Gets the EntityField2 object for the field Company which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Company)); }}
		/// <summary>Gets the EntityField2 object for the field Street1 which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Street1)); }}
		/// <summary>Gets the EntityField2 object for the field Street2 which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Street2)); }}
		/// <summary>Gets the EntityField2 object for the field Street3 which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Street3)); }}
		/// <summary>Gets the EntityField2 object for the field City which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.City)); }}
		/// <summary>Gets the EntityField2 object for the field StateProvCode which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.StateProvCode)); }}
		/// <summary>Gets the EntityField2 object for the field PostalCode which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.PostalCode)); }}
		/// <summary>Gets the EntityField2 object for the field CountryCode which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.CountryCode)); }}
		/// <summary>Gets the EntityField2 object for the field Phone which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Phone)); }}
		/// <summary>Gets the EntityField2 object for the field Fax which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Fax)); }}
		/// <summary>Gets the EntityField2 object for the field Email which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Email)); }}
		/// <summary>Gets the EntityField2 object for the field Website which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.Website)); }}
		/// <summary>Gets the EntityField2 object for the field AutoDownload which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.AutoDownload)); }}
		/// <summary>Gets the EntityField2 object for the field AutoDownloadMinutes which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.AutoDownloadMinutes)); }}
		/// <summary>Gets the EntityField2 object for the field AutoDownloadOnlyAway which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.AutoDownloadOnlyAway)); }}
		/// <summary>Gets the EntityField2 object for the field DomesticAddressValidationSetting which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.DomesticAddressValidationSetting)); }}
		/// <summary>Gets the EntityField2 object for the field InternationalAddressValidationSetting which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.InternationalAddressValidationSetting)); }}
		/// <summary>Gets the EntityField2 object for the field ComputerDownloadPolicy which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.ComputerDownloadPolicy)); }}
		/// <summary>Gets the EntityField2 object for the field DefaultEmailAccountID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.DefaultEmailAccountID)); }}
		/// <summary>Gets the EntityField2 object for the field ManualOrderPrefix which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.ManualOrderPrefix)); }}
		/// <summary>Gets the EntityField2 object for the field ManualOrderPostfix which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.ManualOrderPostfix)); }}
		/// <summary>Gets the EntityField2 object for the field InitialDownloadDays which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.InitialDownloadDays)); }}
		/// <summary>Gets the EntityField2 object for the field InitialDownloadOrder which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.InitialDownloadOrder)); }}
		/// <summary>Gets the EntityField2 object for the field InsureShipClientID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.InsureShipClientID)); }}
		/// <summary>Gets the EntityField2 object for the field InsureShipApiKey which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.InsureShipApiKey)); }}
		/// <summary>Gets the EntityField2 object for the field WarehouseStoreID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.WarehouseStoreID)); }}
		/// <summary>Gets the EntityField2 object for the field ManagedInHub which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.ManagedInHub)); }}
		/// <summary>Gets the EntityField2 object for the field OrderSourceID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.OrderSourceID)); }}
		/// <summary>Gets the EntityField2 object for the field PlatformAmazonCarrierID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.PlatformAmazonCarrierID)); }}
		/// <summary>Gets the EntityField2 object for the field ContinuationToken which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.ContinuationToken)); }}
		/// <summary>Gets the EntityField2 object for the field ShouldMigrate which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.ShouldMigrate)); }}
		/// <summary>Gets the EntityField2 object for the field StoreID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.StoreID)); }}
		/// <summary>Gets the EntityField2 object for the field YahooEmailAccountID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YahooEmailAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.YahooEmailAccountID)); }}
		/// <summary>Gets the EntityField2 object for the field TrackingUpdatePassword which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrackingUpdatePassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.TrackingUpdatePassword)); }}
		/// <summary>Gets the EntityField2 object for the field YahooStoreID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YahooStoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.YahooStoreID)); }}
		/// <summary>Gets the EntityField2 object for the field AccessToken which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccessToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.AccessToken)); }}
		/// <summary>Gets the EntityField2 object for the field BackupOrderNumber which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackupOrderNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((YahooStoreFieldIndex.BackupOrderNumber)); }}
		#endregion
	}
}
