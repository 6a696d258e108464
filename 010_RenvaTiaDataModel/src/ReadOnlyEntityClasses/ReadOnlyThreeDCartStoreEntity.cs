/*
 * Builds an immutable snapshot of a store's connection and download settings on top of the base
 * read-only store copy. The base constructor runs first with the same object map. Every field
 * added here is a string, so the copy holds no object that the source can later change.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ThreeDCartStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyThreeDCartStoreEntity : ReadOnlyStoreEntity, IThreeDCartStoreEntity
	{
		internal protected ReadOnlyThreeDCartStoreEntity(IThreeDCartStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The instance is stored under its source before its own fields are copied, so the map
			// is complete for this object as soon as the base part is built.
			objectMap[source] = this;
			StoreUrl = source.StoreUrl;
			ApiUserKey = source.ApiUserKey;
			TimeZoneID = source.TimeZoneID;
			StatusCodes = source.StatusCodes;
			// The day count and the fix date are kept as raw text and are not parsed or checked
			// here.
			DownloadModifiedNumberOfDaysBack = source.DownloadModifiedNumberOfDaysBack;
			RestUser = source.RestUser;
			OrderIDUpgradeFixDate = source.OrderIDUpgradeFixDate;
		}

		public string StoreUrl { get; }
		public string ApiUserKey { get; }
		public string TimeZoneID { get; }
		public string StatusCodes { get; }
		public string DownloadModifiedNumberOfDaysBack { get; }
		public string RestUser { get; }
		public string OrderIDUpgradeFixDate { get; }

		/// <summary>
		/// No new copy is made; the `new` modifier hides the base overloads so that callers get the
		/// narrower interface type.
		/// </summary>
		public new IThreeDCartStoreEntity AsReadOnly() => this;
		public new IThreeDCartStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
