/*
 * Extends the read-only store snapshot with Amazon-specific settings. The base constructor copies
 * the common store values first. This constructor then copies the Amazon API, Seller Central,
 * merchant, cookie, certificate and marketplace values into get-only properties.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonStoreEntity : ReadOnlyStoreEntity, IAmazonStoreEntity
	{
		internal protected ReadOnlyAmazonStoreEntity(IAmazonStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base constructor has already stored this under source. Assigning through the
			// indexer again replaces that entry rather than throwing on a duplicate key.
			objectMap[source] = this;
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
			// The array is assigned by reference, so snapshot and source share one array and edits
			// to its bytes show in both.
			Certificate = source.Certificate;
			WeightDownloads = source.WeightDownloads;
			MerchantID = source.MerchantID;
			MarketplaceID = source.MarketplaceID;
			ExcludeFBA = source.ExcludeFBA;
			DomainName = source.DomainName;
			AmazonVATS = source.AmazonVATS;
		}

		public long AmazonApi { get; }
		public string AmazonApiRegion { get; }
		public string SellerCentralUsername { get; }
		public string SellerCentralPassword { get; }
		public string MerchantName { get; }
		public string MerchantToken { get; }
		public string AccessKeyID { get; }
		public string AuthToken { get; }
		public string Cookie { get; }
		public DateTime CookieExpires { get; }
		public DateTime CookieWaitUntil { get; }
		public byte[] Certificate { get; }
		public string WeightDownloads { get; }
		public string MerchantID { get; }
		public string MarketplaceID { get; }
		public bool ExcludeFBA { get; }
		public string DomainName { get; }
		public bool AmazonVATS { get; }

		/// <summary>
		/// This hides, rather than overrides, the base AsReadOnly so callers get the Amazon
		/// interface. A call through a base-typed reference reaches the base member.
		/// </summary>
		public new IAmazonStoreEntity AsReadOnly() => this;
		public new IAmazonStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
