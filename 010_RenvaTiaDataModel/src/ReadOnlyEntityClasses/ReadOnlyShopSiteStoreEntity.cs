/*
 * Extends the store snapshot with ShopSite connection settings. The base constructor copies the
 * common store columns first, then this constructor adds the site-specific ones.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShopSiteStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShopSiteStoreEntity : ReadOnlyStoreEntity, IShopSiteStoreEntity
	{
		internal protected ReadOnlyShopSiteStoreEntity(IShopSiteStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base constructor has already entered this same instance under source, so this
			// line writes the same pair again.
			objectMap[source] = this;
			Username = source.Username;
			Password = source.Password;
			ApiUrl = source.ApiUrl;
			RequireSSL = source.RequireSSL;
			DownloadPageSize = source.DownloadPageSize;
			// Page size and timeout are copied without range checks, so a stored zero stays zero.
			RequestTimeout = source.RequestTimeout;
			ShopSiteAuthentication = source.ShopSiteAuthentication;
			OauthClientID = source.OauthClientID;
			OauthSecretKey = source.OauthSecretKey;
			Identifier = source.Identifier;
			OauthAuthorizationCode = source.OauthAuthorizationCode;
		}

		public string Username { get; }
		public string Password { get; }
		public string ApiUrl { get; }
		public bool RequireSSL { get; }
		public int DownloadPageSize { get; }
		public int RequestTimeout { get; }
		public Selteza.Shared.Enums.ShopSiteAuthenticationType ShopSiteAuthentication { get; }
		public string OauthClientID { get; }
		public string OauthSecretKey { get; }
		public string Identifier { get; }
		public string OauthAuthorizationCode { get; }
	}
}
