/*
 * Snapshots a Volusion store on top of the store snapshot built by the base constructor. It copies
 * nine store-specific values into get-only properties, so they stay fixed after construction, and
 * the object map entry for the source ends up pointing at this derived instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a VolusionStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyVolusionStoreEntity : ReadOnlyStoreEntity, IVolusionStoreEntity
	{
		internal protected ReadOnlyVolusionStoreEntity(IVolusionStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// This runs after the base constructor. Assigning through the indexer replaces any
			// entry already stored for source, so a lookup by source finds this most-derived copy.
			objectMap[source] = this;
			StoreUrl = source.StoreUrl;
			WebUserName = source.WebUserName;
			WebPassword = source.WebPassword;
			ApiPassword = source.ApiPassword;
			PaymentMethods = source.PaymentMethods;
			ShipmentMethods = source.ShipmentMethods;
			DownloadOrderStatuses = source.DownloadOrderStatuses;
			ServerTimeZone = source.ServerTimeZone;
			ServerTimeZoneDST = source.ServerTimeZoneDST;
		}

		public string StoreUrl { get; }
		public string WebUserName { get; }
		public string WebPassword { get; }
		public string ApiPassword { get; }
		public string PaymentMethods { get; }
		public string ShipmentMethods { get; }
		public string DownloadOrderStatuses { get; }
		public string ServerTimeZone { get; }
		public bool ServerTimeZoneDST { get; }
	}
}
