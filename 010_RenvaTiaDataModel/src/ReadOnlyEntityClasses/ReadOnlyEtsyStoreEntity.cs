/*
 * Extends the read-only store copy with Etsy shop identity, URL and token strings. Each is taken
 * once from the source, after the base store constructor has copied the shared store values and
 * registered the map entry.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EtsyStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEtsyStoreEntity : ReadOnlyStoreEntity, IEtsyStoreEntity
	{
		internal protected ReadOnlyEtsyStoreEntity(IEtsyStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// This repeats the entry the base constructor wrote for this same instance. The
			// indexer overwrites, so no duplicate-key error occurs.
			objectMap[source] = this;
			EtsyShopID = source.EtsyShopID;
			EtsyLoginName = source.EtsyLoginName;
			EtsyStoreName = source.EtsyStoreName;
			OAuthToken = source.OAuthToken;
			OAuthTokenSecret = source.OAuthTokenSecret;
			EtsyStoreId = source.EtsyStoreId;
			ShopName = source.ShopName;
			ShopUrl = source.ShopUrl;
			RequestToken = source.RequestToken;
			RequestTokenSecret = source.RequestTokenSecret;
		}

		public long EtsyShopID { get; }
		public string EtsyLoginName { get; }
		public string EtsyStoreName { get; }
		public string OAuthToken { get; }
		public string OAuthTokenSecret { get; }
		public string EtsyStoreId { get; }
		public string ShopName { get; }
		public string ShopUrl { get; }
		public string RequestToken { get; }
		public string RequestTokenSecret { get; }
	}
}
