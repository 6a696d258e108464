/*
 * Holds a getter-only snapshot of a store's common columns. It is the base for the ShopSite,
 * Shopify and SparkPay store copies, whose constructors call this one first. A base constructor
 * runs before the derived body, so the map entry made here already points at the derived object.
 * The AsReadOnly overloads are virtual and return this instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a StoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyStoreEntity : IStoreEntity
	{
		internal protected ReadOnlyStoreEntity(IStoreEntity source, IDictionary<object, object> objectMap)
		{
			// The entry is written before any field is copied. In a subclass, this is the derived
			// instance, so the derived constructor's later write stores the same pair.
			objectMap[source] = this;
			StoreID = source.StoreID;
			// RowVersion holds the array the source's getter returns, not a clone.
			RowVersion = source.RowVersion;
			License = source.License;
			Edition = source.Edition;
			TypeCode = source.TypeCode;
			Enabled = source.Enabled;
			SetupComplete = source.SetupComplete;
			StoreName = source.StoreName;
			Company = source.Company;
			// Address, contact and website strings are taken over unchanged; empty or null values
			// are not normalized.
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
			// AutoDownloadMinutes is copied without a range check, so a stored zero or negative
			// interval reaches readers unchanged.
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
		/// <summary>
		/// The nullable initial-download, InsureShip and warehouse fields keep null when the source
		/// has no value. Readers can tell that null apart from zero or an empty Guid.
		/// </summary>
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

		/// <summary>
		/// The method is virtual, so a subclass can override it. The store subclasses shown do not,
		/// so every store copy returns itself and the map is ignored.
		/// </summary>
		public virtual IStoreEntity AsReadOnly() => this;
		public virtual IStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
