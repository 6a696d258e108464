/*
 * Builds an immutable snapshot of a ProStores store: the base ReadOnlyStoreEntity constructor
 * copies the shared store values first, then the ProStores values are copied onto get-only
 * properties. The objectMap passed through links each source object to its copy for one snapshot
 * pass. Once built, the object serves as its own read-only form.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProStoresStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProStoresStoreEntity : ReadOnlyStoreEntity, IProStoresStoreEntity
	{
		internal protected ReadOnlyProStoresStoreEntity(IProStoresStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base constructor has already run here, and indexer assignment overwrites any
			// entry already present for this source instead of throwing, so the map ends up
			// pointing at this derived instance.
			objectMap[source] = this;
			ShortName = source.ShortName;
			Username = source.Username;
			LoginMethod = source.LoginMethod;
			ApiEntryPoint = source.ApiEntryPoint;
			ApiToken = source.ApiToken;
			ApiStorefrontUrl = source.ApiStorefrontUrl;
			ApiTokenLogonUrl = source.ApiTokenLogonUrl;
			ApiXteUrl = source.ApiXteUrl;
			ApiRestSecureUrl = source.ApiRestSecureUrl;
			ApiRestNonSecureUrl = source.ApiRestNonSecureUrl;
			ApiRestScriptSuffix = source.ApiRestScriptSuffix;
			LegacyAdminUrl = source.LegacyAdminUrl;
			LegacyXtePath = source.LegacyXtePath;
			LegacyPrefix = source.LegacyPrefix;
			LegacyPassword = source.LegacyPassword;
			LegacyCanUpgrade = source.LegacyCanUpgrade;
		}

		public string ShortName { get; }
		public string Username { get; }
		public int LoginMethod { get; }
		public string ApiEntryPoint { get; }
		public string ApiToken { get; }
		public string ApiStorefrontUrl { get; }
		public string ApiTokenLogonUrl { get; }
		public string ApiXteUrl { get; }
		public string ApiRestSecureUrl { get; }
		public string ApiRestNonSecureUrl { get; }
		public string ApiRestScriptSuffix { get; }
		public string LegacyAdminUrl { get; }
		public string LegacyXtePath { get; }
		public string LegacyPrefix { get; }
		public string LegacyPassword { get; }
		public string LegacyCanUpgrade { get; }

		/// <summary>
		/// Returns this instance because it cannot change. The new modifier hides the inherited
		/// method with a narrower return type, so the static type of the reference decides which
		/// method is called. The map overload ignores its argument.
		/// </summary>
		public new IProStoresStoreEntity AsReadOnly() => this;
		public new IProStoresStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
