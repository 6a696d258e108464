/*
 * Extends the read-only store snapshot with BigCommerce connection settings, all copied once after
 * the base constructor. These are the API url, basic and OAuth credentials, status codes, weight
 * unit, download look-back and the authentication kind.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.Enums;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a BigCommerceStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyBigCommerceStoreEntity : ReadOnlyStoreEntity, IBigCommerceStoreEntity
	{
		internal protected ReadOnlyBigCommerceStoreEntity(IBigCommerceStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// This replaces the map entry the base constructor already set for source with the
			// same instance.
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
		}

		public string ApiUrl { get; }
		public string ApiUserName { get; }
		public string ApiToken { get; }
		public string StatusCodes { get; }
		public int WeightUnitOfMeasure { get; }
		public int DownloadModifiedNumberOfDaysBack { get; }
		public BigCommerceAuthenticationType BigCommerceAuthentication { get; }
		public string OauthClientId { get; }
		public string OauthToken { get; }
		public string Identifier { get; }

		/// <summary>
		/// A separate name is used instead of a hiding AsReadOnly, so the base store method stays
		/// reachable. Both overloads return this and ignore the map.
		/// </summary>
		public IBigCommerceStoreEntity AsReadOnlyBigCommerceStore() => this;
		public IBigCommerceStoreEntity AsReadOnlyBigCommerceStore(IDictionary<object, object> objectMap) => this;
	}
}
