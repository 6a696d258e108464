/*
 * Snapshots a store entity's connection settings: the base store copy runs first, then eight
 * string values, credentials and endpoint included, are copied as is with no validation or
 * trimming.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a NetworkSolutionsStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyNetworkSolutionsStoreEntity : ReadOnlyStoreEntity, INetworkSolutionsStoreEntity
	{
		internal protected ReadOnlyNetworkSolutionsStoreEntity(INetworkSolutionsStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Re-registers this copy under its source; the IDictionary indexer overwrites the
			// entry written by the base constructor instead of throwing.
			objectMap[source] = this;
			UserToken = source.UserToken;
			DownloadOrderStatuses = source.DownloadOrderStatuses;
			StatusCodes = source.StatusCodes;
			StoreUrl = source.StoreUrl;
			NetworkSolutionsStoreID = source.NetworkSolutionsStoreID;
			LoginEmailAddress = source.LoginEmailAddress;
			Password = source.Password;
			APIEndpoint = source.APIEndpoint;
		}

		public string UserToken { get; }
		public string DownloadOrderStatuses { get; }
		public string StatusCodes { get; }
		public string StoreUrl { get; }
		public string NetworkSolutionsStoreID { get; }
		public string LoginEmailAddress { get; }
		public string Password { get; }
		public string APIEndpoint { get; }

		/// <summary>
		/// Returns this typed as the narrower interface; because it is declared new rather than
		/// override, a call through a base-typed variable reaches the base class's method instead.
		/// </summary>
		public new INetworkSolutionsStoreEntity AsReadOnly() => this;
		public new INetworkSolutionsStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
