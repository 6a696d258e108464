/*
 * Snapshots a Walmart store on top of the base store snapshot by copying nine Walmart-specific
 * values into get-only properties. The object map entry for source is replaced with this instance,
 * and AsReadOnly returns it unchanged.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a WalmartStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyWalmartStoreEntity : ReadOnlyStoreEntity, IWalmartStoreEntity
	{
		internal protected ReadOnlyWalmartStoreEntity(IWalmartStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			ConsumerID = source.ConsumerID;
			PrivateKey = source.PrivateKey;
			DownloadModifiedNumberOfDaysBack = source.DownloadModifiedNumberOfDaysBack;
			ClientID = source.ClientID;
			ClientSecret = source.ClientSecret;
			AccessToken = source.AccessToken;
			RefreshToken = source.RefreshToken;
			// TokenExpirationDate is a DateTime value, so the snapshot keeps the expiry as it
			// stood at construction even if the source's value changes later.
			TokenExpirationDate = source.TokenExpirationDate;
			WalmartSellerId = source.WalmartSellerId;
		}

		public string ConsumerID { get; }
		public string PrivateKey { get; }
		public int DownloadModifiedNumberOfDaysBack { get; }
		public string ClientID { get; }
		public string ClientSecret { get; }
		public string AccessToken { get; }
		public string RefreshToken { get; }
		public DateTime TokenExpirationDate { get; }
		public string WalmartSellerId { get; }

		public new IWalmartStoreEntity AsReadOnly() => this;
		public new IWalmartStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
