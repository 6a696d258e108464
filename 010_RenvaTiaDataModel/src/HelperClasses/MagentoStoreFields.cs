namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity MagentoStoreEntity</summary>
	public class MagentoStoreFields
	{
		#region Class Property Declarations

		/// <summary>Gets the field for the StoreID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.StoreID_Store);}}
		/// <summary>Gets the field for the RowVersion property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.RowVersion);}}
		/// <summary>Gets the field for the License property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.License);}}
		/// <summary>Gets the field for the Edition property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Edition);}}
		/// <summary>Gets the field for the TypeCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.TypeCode);}}
		/// <summary>Gets the field for the Enabled property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Enabled);}}
		/// <summary>Gets the field for the SetupComplete property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.SetupComplete);}}
		/// <summary>Gets the field for the StoreName property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.StoreName);}}
		/// <summary>Gets the field for the Company property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Company);}}
		/// <summary>Gets the field for the Street1 property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Street1);}}
		/// <summary>Gets the field for the Street2 property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Street2);}}
		/// <summary>Gets the field for the Street3 property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Street3);}}
		/// <summary>Gets the field for the City property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.City);}}
		/// <summary>Gets the field for the StateProvCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.StateProvCode);}}
		/// <summary>Gets the field for the PostalCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.PostalCode);}}
		/// <summary>Gets the field for the CountryCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.CountryCode);}}
		/// <summary>Gets the field for the Phone property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Phone);}}
		/// <summary>Gets the field for the Fax property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Fax);}}
		/// <summary>Gets the field for the Email property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Email);}}
		/// <summary>Gets the field for the Website property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.Website);}}
		/// <summary>Gets the field for the AutoDownload property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.AutoDownload);}}
		/// <summary>Gets the field for the AutoDownloadMinutes property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.AutoDownloadMinutes);}}
		/// <summary>Gets the field for the AutoDownloadOnlyAway property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.AutoDownloadOnlyAway);}}
		/// <summary>Gets the field for the DomesticAddressValidationSetting property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.DomesticAddressValidationSetting);}}
		/// <summary>Gets the field for the InternationalAddressValidationSetting property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.InternationalAddressValidationSetting);}}
		/// <summary>Gets the field for the ComputerDownloadPolicy property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ComputerDownloadPolicy);}}
		/// <summary>Gets the field for the DefaultEmailAccountID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.DefaultEmailAccountID);}}
		/// <summary>Gets the field for the ManualOrderPrefix property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ManualOrderPrefix);}}
		/// <summary>Gets the field for the ManualOrderPostfix property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ManualOrderPostfix);}}
		/// <summary>Gets the field for the InitialDownloadDays property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.InitialDownloadDays);}}
		/// <summary>Gets the field for the InitialDownloadOrder property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.InitialDownloadOrder);}}
		/// <summary>Gets the field for the InsureShipClientID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.InsureShipClientID);}}
		/// <summary>Gets the field for the InsureShipApiKey property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.InsureShipApiKey);}}
		/// <summary>Gets the field for the WarehouseStoreID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.WarehouseStoreID);}}
		/// <summary>Gets the field for the ManagedInHub property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ManagedInHub);}}
		/// <summary>Gets the field for the OrderSourceID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.OrderSourceID);}}
		/// <summary>Gets the field for the PlatformAmazonCarrierID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.PlatformAmazonCarrierID);}}
		/// <summary>Gets the field for the ContinuationToken property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ContinuationToken);}}
		/// <summary>Gets the field for the ShouldMigrate property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ShouldMigrate);}}
		/// <summary>Gets the field for the StoreID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_GenericModuleStore { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.StoreID_GenericModuleStore);}}
		/// <summary>Gets the field for the ModuleUsername property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleUsername { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleUsername);}}
		/// <summary>Gets the field for the ModulePassword property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModulePassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModulePassword);}}
		/// <summary>Gets the field for the ModuleUrl property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleUrl);}}
		/// <summary>Gets the field for the ModuleVersion property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleVersion);}}
		/// <summary>Gets the field for the ModulePlatform property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModulePlatform { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModulePlatform);}}
		/// <summary>Gets the field for the ModuleDeveloper property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleDeveloper { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleDeveloper);}}
		/// <summary>Gets the field for the ModuleOnlineStoreCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineStoreCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleOnlineStoreCode);}}
		/// <summary>Gets the field for the ModuleStatusCodes property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleStatusCodes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleStatusCodes);}}
		/// <summary>Gets the field for the ModuleDownloadPageSize property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleDownloadPageSize { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleDownloadPageSize);}}
		/// <summary>Gets the field for the ModuleRequestTimeout property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleRequestTimeout { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleRequestTimeout);}}
		/// <summary>Gets the field for the ModuleDownloadStrategy property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleDownloadStrategy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleDownloadStrategy);}}
		/// <summary>Gets the field for the ModuleOnlineStatusSupport property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineStatusSupport { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleOnlineStatusSupport);}}
		/// <summary>Gets the field for the ModuleOnlineStatusDataType property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineStatusDataType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleOnlineStatusDataType);}}
		/// <summary>Gets the field for the ModuleOnlineCustomerSupport property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineCustomerSupport { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleOnlineCustomerSupport);}}
		/// <summary>Gets the field for the ModuleOnlineCustomerDataType property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineCustomerDataType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleOnlineCustomerDataType);}}
		/// <summary>Gets the field for the ModuleOnlineShipmentDetails property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleOnlineShipmentDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleOnlineShipmentDetails);}}
		/// <summary>Gets the field for the ModuleHttpExpect100Continue property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleHttpExpect100Continue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleHttpExpect100Continue);}}
		/// <summary>Gets the field for the ModuleResponseEncoding property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleResponseEncoding { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.ModuleResponseEncoding);}}
		/// <summary>Gets the field for the SchemaVersion property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchemaVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.SchemaVersion);}}
		/// <summary>Gets the field for the AmazonMerchantID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonMerchantID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.AmazonMerchantID);}}
		/// <summary>Gets the field for the AmazonAuthToken property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonAuthToken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.AmazonAuthToken);}}
		/// <summary>Gets the field for the AmazonApiRegion property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonApiRegion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.AmazonApiRegion);}}
		/// <summary>Gets the field for the IncludeMilliseconds property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeMilliseconds { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.IncludeMilliseconds);}}
		/// <summary>Gets the field for the StoreID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.StoreID);}}
		/// <summary>Gets the field for the MagentoTrackingEmails property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MagentoTrackingEmails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.MagentoTrackingEmails);}}
		/// <summary>Gets the field for the MagentoVersion property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MagentoVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.MagentoVersion);}}
		/// <summary>Gets the field for the UpdateSplitOrderOnlineStatus property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdateSplitOrderOnlineStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoStoreFieldIndex.UpdateSplitOrderOnlineStatus);}}

		#endregion
	}
}
