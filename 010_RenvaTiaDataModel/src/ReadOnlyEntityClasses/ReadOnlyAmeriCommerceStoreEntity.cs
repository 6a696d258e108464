using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmeriCommerceStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmeriCommerceStoreEntity : IAmeriCommerceStoreEntity
	{
		internal protected ReadOnlyAmeriCommerceStoreEntity(IAmeriCommerceStoreEntity source, IDictionary<object, object> objectMap)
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
			Username = source.Username;
			Password = source.Password;
			StoreUrl = source.StoreUrl;
			StoreCode = source.StoreCode;
			StatusCodes = source.StatusCodes;
			AmeriCommerceUsername = source.AmeriCommerceUsername;
			AmeriCommercePassword = source.AmeriCommercePassword;
			UrlSinglesignOn = source.UrlSinglesignOn;
			DownloadStrategy = source.DownloadStrategy;
			ReadyCriteria = source.ReadyCriteria;
		}

		public long StoreID { get; }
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
		public string Username { get; }
		public string Password { get; }
		public string StoreUrl { get; }
		public int StoreCode { get; }
		public string StatusCodes { get; }
		public string AmeriCommerceUsername { get; }
		public string AmeriCommercePassword { get; }
		public string UrlSinglesignOn { get; }
		public int DownloadStrategy { get; }
		public string ReadyCriteria { get; }

		public IAmeriCommerceStoreEntity AsReadOnly() => this;
		public IAmeriCommerceStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
