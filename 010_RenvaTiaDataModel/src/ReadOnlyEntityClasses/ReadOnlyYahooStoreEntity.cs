/*
 * Snapshots a Yahoo store on top of the base store snapshot by copying five Yahoo-specific values
 * into get-only properties. The source's map entry is overwritten with this instance after the
 * base constructor runs.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a YahooStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyYahooStoreEntity : ReadOnlyStoreEntity, IYahooStoreEntity
	{
		internal protected ReadOnlyYahooStoreEntity(IYahooStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			YahooEmailAccountID = source.YahooEmailAccountID;
			TrackingUpdatePassword = source.TrackingUpdatePassword;
			YahooStoreID = source.YahooStoreID;
			AccessToken = source.AccessToken;
			BackupOrderNumber = source.BackupOrderNumber;
		}

		public long YahooEmailAccountID { get; }
		public string TrackingUpdatePassword { get; }
		public string YahooStoreID { get; }
		public string AccessToken { get; }
		public string BackupOrderNumber { get; }

		/// <summary>
		/// Both overloads return this as it is. The map parameter is never read, so no entry is
		/// added when an existing snapshot is asked for its read-only form.
		/// </summary>
		public new IYahooStoreEntity AsReadOnly() => this;
		public new IYahooStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
