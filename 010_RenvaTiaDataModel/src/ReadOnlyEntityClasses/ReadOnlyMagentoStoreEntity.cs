using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a MagentoStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyMagentoStoreEntity : IMagentoStoreEntity
	{
		internal protected ReadOnlyMagentoStoreEntity(IMagentoStoreEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			StoreID = source.StoreID;
			RowVersion = source.RowVersion;
			License = source.License;
			Edition = source.Edition;
			TypeCode = source.TypeCode;
			Enabled = source.Enabled;
			SetupComplete = source.SetupComplete;
			StoreName = source.StoreName;
			Company = source.Company;
			Street1 = source.Street1;
			Street2 = source.Street2;
			Street3 = source.Street3;
			City = source.City;
			StateProvCode = source.StateProvCode;
			PostalCode = source.PostalCode;
			CountryCode = source.CountryCode;
			Phone = source.Phone;
			Fax = source.Fax;
			Email = source.Email;
			Website = source.Website;
			AutoDownload = source.AutoDownload;
			AutoDownloadMinutes = source.AutoDownloadMinutes;
			AutoDownloadOnlyAway = source.AutoDownloadOnlyAway;
			DomesticAddressValidationSetting = source.DomesticAddressValidationSetting;
			InternationalAddressValidationSetting = source.InternationalAddressValidationSetting;
			ComputerDownloadPolicy = source.ComputerDownloadPolicy;
			DefaultEmailAccountID = source.DefaultEmailAccountID;
			ManualOrderPrefix = source.ManualOrderPrefix;
			ManualOrderPostfix = source.ManualOrderPostfix;
			InitialDownloadDays = source.InitialDownloadDays;
			InitialDownloadOrder = source.InitialDownloadOrder;
			InsureShipClientID = source.InsureShipClientID;
			InsureShipApiKey = source.InsureShipApiKey;
			WarehouseStoreID = source.WarehouseStoreID;
			ManagedInHub = source.ManagedInHub;
			OrderSourceID = source.OrderSourceID;
			PlatformAmazonCarrierID = source.PlatformAmazonCarrierID;
			ContinuationToken = source.ContinuationToken;
			ShouldMigrate = source.ShouldMigrate;
			ModuleUsername = source.ModuleUsername;
			ModulePassword = source.ModulePassword;
			ModuleUrl = source.ModuleUrl;
			ModuleVersion = source.ModuleVersion;
			ModulePlatform = source.ModulePlatform;
			ModuleDeveloper = source.ModuleDeveloper;
			ModuleOnlineStoreCode = source.ModuleOnlineStoreCode;
			ModuleStatusCodes = source.ModuleStatusCodes;
			ModuleDownloadPageSize = source.ModuleDownloadPageSize;
			ModuleRequestTimeout = source.ModuleRequestTimeout;
			ModuleDownloadStrategy = source.ModuleDownloadStrategy;
			ModuleOnlineStatusSupport = source.ModuleOnlineStatusSupport;
			ModuleOnlineStatusDataType = source.ModuleOnlineStatusDataType;
			ModuleOnlineCustomerSupport = source.ModuleOnlineCustomerSupport;
			ModuleOnlineCustomerDataType = source.ModuleOnlineCustomerDataType;
			ModuleOnlineShipmentDetails = source.ModuleOnlineShipmentDetails;
			ModuleHttpExpect100Continue = source.ModuleHttpExpect100Continue;
			ModuleResponseEncoding = source.ModuleResponseEncoding;
			SchemaVersion = source.SchemaVersion;
			AmazonMerchantID = source.AmazonMerchantID;
			AmazonAuthToken = source.AmazonAuthToken;
			AmazonApiRegion = source.AmazonApiRegion;
			IncludeMilliseconds = source.IncludeMilliseconds;
			ModuleConfiguration = source.ModuleConfiguration;
			MagentoTrackingEmails = source.MagentoTrackingEmails;
			MagentoVersion = source.MagentoVersion;
			UpdateSplitOrderOnlineStatus = source.UpdateSplitOrderOnlineStatus;
		}

		public long StoreID { get; }
		public byte[] RowVersion { get; }
		public string License { get; }
		public string Edition { get; }
		public int TypeCode { get; }
		public bool Enabled { get; }
		public bool SetupComplete { get; }
		public string StoreName { get; }
		public string Company { get; }
		public string Street1 { get; }
		public string Street2 { get; }
		public string Street3 { get; }
		public string City { get; }
		public string StateProvCode { get; }
		public string PostalCode { get; }
		public string CountryCode { get; }
		public string Phone { get; }
		public string Fax { get; }
		public string Email { get; }
		public string Website { get; }
		public bool AutoDownload { get; }
		public int AutoDownloadMinutes { get; }
		public bool AutoDownloadOnlyAway { get; }
		public Selteza.Shared.Enums.AddressValidationStoreSettingType DomesticAddressValidationSetting { get; }
		public Selteza.Shared.Enums.AddressValidationStoreSettingType InternationalAddressValidationSetting { get; }
		public string ComputerDownloadPolicy { get; }
		public long DefaultEmailAccountID { get; }
		public string ManualOrderPrefix { get; }
		public string ManualOrderPostfix { get; }
		public System.Nullable<int> InitialDownloadDays { get; }
		public System.Nullable<long> InitialDownloadOrder { get; }
		public System.Nullable<long> InsureShipClientID { get; }
		public string InsureShipApiKey { get; }
		public System.Nullable<Guid> WarehouseStoreID { get; }
		public bool ManagedInHub { get; }
		public string OrderSourceID { get; }
		public string PlatformAmazonCarrierID { get; }
		public string ContinuationToken { get; }
		public bool ShouldMigrate { get; }
		public long ModuleUsername { get; }
		public string ModulePassword { get; }
		public string ModuleUrl { get; }
		public string ModuleVersion { get; }
		public string ModulePlatform { get; }
		public string ModuleDeveloper { get; }
		public string ModuleOnlineStoreCode { get; }
		public string ModuleStatusCodes { get; }
		public string ModuleDownloadPageSize { get; }
		public int ModuleRequestTimeout { get; }
		public int ModuleDownloadStrategy { get; }
		public int ModuleOnlineStatusSupport { get; }
		public int ModuleOnlineStatusDataType { get; }
		public int ModuleOnlineCustomerSupport { get; }
		public bool ModuleOnlineCustomerDataType { get; }
		public int ModuleOnlineShipmentDetails { get; }
		public bool ModuleHttpExpect100Continue { get; }
		public bool ModuleResponseEncoding { get; }
		public int SchemaVersion { get; }
		public string AmazonMerchantID { get; }
		public string AmazonAuthToken { get; }
		public string AmazonApiRegion { get; }
		public string IncludeMilliseconds { get; }
		public bool ModuleConfiguration { get; }
		public long MagentoTrackingEmails { get; }
		public bool MagentoVersion { get; }
		public int UpdateSplitOrderOnlineStatus { get; }

		public IMagentoStoreEntity AsReadOnly() => this;
		public IMagentoStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
