/*
 * Builds a read-only snapshot of a generic module store by copying every module setting from a
 * source IGenericModuleStoreEntity into get-only properties. The base ReadOnlyStoreEntity
 * constructor runs first with the same source and map. This constructor then records itself in the
 * map and copies the module fields. Because each property has only a getter, nothing can change
 * after the constructor returns, and the [Serializable] attribute covers the backing fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GenericModuleStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGenericModuleStoreEntity : ReadOnlyStoreEntity, IGenericModuleStoreEntity
	{
		internal protected ReadOnlyGenericModuleStoreEntity(IGenericModuleStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The indexer replaces any entry already stored under this source instead of throwing,
			// so base and derived constructors can both write the key. The last writer, this most
			// derived instance, is what the map ends up holding.
			objectMap[source] = this;
			ModuleUsername = source.ModuleUsername;
			ModulePassword = source.ModulePassword;
			ModuleUrl = source.ModuleUrl;
			ModuleVersion = source.ModuleVersion;
			ModulePlatform = source.ModulePlatform;
			ModuleDeveloper = source.ModuleDeveloper;
			ModuleOnlineStoreCode = source.ModuleOnlineStoreCode;
			// ModuleStatusCodes, ModuleDownloadPageSize and ModuleConfiguration are kept in
			// whatever string form the source holds. They are not parsed or checked here, so an
			// empty or malformed value passes straight through.
			ModuleStatusCodes = source.ModuleStatusCodes;
			ModuleDownloadPageSize = source.ModuleDownloadPageSize;
			ModuleRequestTimeout = source.ModuleRequestTimeout;
			ModuleDownloadStrategy = source.ModuleDownloadStrategy;
			ModuleOnlineStatusSupport = source.ModuleOnlineStatusSupport;
			ModuleOnlineStatusDataType = source.ModuleOnlineStatusDataType;
			ModuleOnlineCustomerSupport = source.ModuleOnlineCustomerSupport;
			ModuleOnlineCustomerDataType = source.ModuleOnlineCustomerDataType;
			ModuleOnlineShipmentDetails = source.ModuleOnlineShipmentDetails;
			ModuleHttpExpect100Continue = source.ModuleHttpExpect100Continue;
			ModuleResponseEncoding = source.ModuleResponseEncoding;
			SchemaVersion = source.SchemaVersion;
			AmazonMerchantID = source.AmazonMerchantID;
			AmazonAuthToken = source.AmazonAuthToken;
			AmazonApiRegion = source.AmazonApiRegion;
			IncludeMilliseconds = source.IncludeMilliseconds;
			ModuleConfiguration = source.ModuleConfiguration;
		}

		public string ModuleUsername { get; }
		public string ModulePassword { get; }
		public string ModuleUrl { get; }
		public string ModuleVersion { get; }
		public string ModulePlatform { get; }
		public string ModuleDeveloper { get; }
		public string ModuleOnlineStoreCode { get; }
		public string ModuleStatusCodes { get; }
		public string ModuleDownloadPageSize { get; }
		public int ModuleRequestTimeout { get; }
		public int ModuleDownloadStrategy { get; }
		public int ModuleOnlineStatusSupport { get; }
		public int ModuleOnlineStatusDataType { get; }
		public int ModuleOnlineCustomerSupport { get; }
		public bool ModuleOnlineCustomerDataType { get; }
		public int ModuleOnlineShipmentDetails { get; }
		public bool ModuleHttpExpect100Continue { get; }
		public bool ModuleResponseEncoding { get; }
		public int SchemaVersion { get; }
		public string AmazonMerchantID { get; }
		public string AmazonAuthToken { get; }
		public string AmazonApiRegion { get; }
		public string IncludeMilliseconds { get; }
		public string ModuleConfiguration { get; }
	}
}
