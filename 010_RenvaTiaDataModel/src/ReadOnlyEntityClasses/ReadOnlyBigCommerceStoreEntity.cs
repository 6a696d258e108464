using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a BigCommerceStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyBigCommerceStoreEntity : ReadOnlyStoreEntity, IBigCommerceStoreEntity
	{
		internal protected ReadOnlyBigCommerceStoreEntity(IBigCommerceStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			ApiUrl = source.ApiUrl;
			ApiUserName = source.ApiUserName;
			ApiToken = source.ApiToken;
			StatusCodes = source.StatusCodes;
			WeightUnitOfMeasure = source.WeightUnitOfMeasure;
			DownloadModifiedNumberOfDaysBack = source.DownloadModifiedNumberOfDaysBack;
			BigCommerceAuthentication = source.BigCommerceAuthentication;
			OauthClientId = source.OauthClientId;
			OauthToken = source.OauthToken;
			Identifier = source.Identifier;
			StoreDownloaded = source.StoreDownloaded;
			Username = source.Username;
			ApiPath = source.ApiPath;
			ApiPort = source.ApiPort;
			ApiUseHttps = source.ApiUseHttps;
			AuthenticationType = source.AuthenticationType;
			OauthShopName = source.OauthShopName;
			OauthScope = source.OauthScope;
		}

		public string ApiUrl { get; }
		public string ApiUserName { get; }
		public string ApiToken { get; }
		public string StatusCodes { get; }
		public int WeightUnitOfMeasure { get; }
		public int DownloadModifiedNumberOfDaysBack { get; }
		public Selteza.Shared.Enums.BigCommerceAuthenticationType BigCommerceAuthentication { get; }
		public string OauthClientId { get; }
		public string OauthToken { get; }
		public string Identifier { get; }
		public string StoreDownloaded { get; }
		public string Username { get; }
		public string ApiPath { get; }
		public int ApiPort { get; }
		public int ApiUseHttps { get; }
		public Selteza.Shared.Enums.BigCommerceAuthenticationType AuthenticationType { get; }
		public string OauthShopName { get; }
		public string OauthScope { get; }

		public new IBigCommerceStoreEntity AsReadOnly() => this;
		public new IBigCommerceStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
