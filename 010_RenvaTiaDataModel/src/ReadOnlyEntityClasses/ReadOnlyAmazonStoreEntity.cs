using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonStoreEntity : IAmazonStoreEntity
	{
		internal protected ReadOnlyAmazonStoreEntity(IAmazonStoreEntity source, IDictionary<object, object> objectMap)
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
			AmazonApi = source.AmazonApi;
			AmazonApiRegion = source.AmazonApiRegion;
			SellerCentralUsername = source.SellerCentralUsername;
			SellerCentralPassword = source.SellerCentralPassword;
			MerchantName = source.MerchantName;
			MerchantToken = source.MerchantToken;
			AccessKeyID = source.AccessKeyID;
			AuthToken = source.AuthToken;
			Cookie = source.Cookie;
			CookieExpires = source.CookieExpires;
			CookieWaitUntil = source.CookieWaitUntil;
			Certificate = source.Certificate;
			WeightDownloads = source.WeightDownloads;
			MerchantID = source.MerchantID;
			MarketplaceID = source.MarketplaceID;
			ExcludeFBA = source.ExcludeFBA;
			DomainName = source.DomainName;
			AmazonVATS = source.AmazonVATS;
		}

		public string StoreID { get; }
		public byte[] RowVersion { get; }
		public string License { get; }
		public string Edition { get; }
		public string TypeCode { get; }
		public string Enabled { get; }
		public string SetupComplete { get; }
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
		public string AutoDownload { get; }
		public string AutoDownloadMinutes { get; }
		public string AutoDownloadOnlyAway { get; }
		public string DomesticAddressValidationSetting { get; }
		public string InternationalAddressValidationSetting { get; }
		public string ComputerDownloadPolicy { get; }
		public string DefaultEmailAccountID { get; }
		public string ManualOrderPrefix { get; }
		public string ManualOrderPostfix { get; }
		public string InitialDownloadDays { get; }
		public string InitialDownloadOrder { get; }
		public string InsureShipClientID { get; }
		public string InsureShipApiKey { get; }
		public string WarehouseStoreID { get; }
		public string ManagedInHub { get; }
		public string OrderSourceID { get; }
		public string PlatformAmazonCarrierID { get; }
		public string ContinuationToken { get; }
		public string ShouldMigrate { get; }
		public long AmazonApi { get; }
		public int AmazonApiRegion { get; }
		public string SellerCentralUsername { get; }
		public string SellerCentralPassword { get; }
		public string MerchantName { get; }
		public string MerchantToken { get; }
		public string AccessKeyID { get; }
		public string AuthToken { get; }
		public string Cookie { get; }
		public string CookieExpires { get; }
		public DateTime CookieWaitUntil { get; }
		public DateTime Certificate { get; }
		public byte[] WeightDownloads { get; }
		public string MerchantID { get; }
		public string MarketplaceID { get; }
		public string ExcludeFBA { get; }
		public bool DomainName { get; }
		public string AmazonVATS { get; }

		public IAmazonStoreEntity AsReadOnly() => this;
		public IAmazonStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
