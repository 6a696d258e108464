/*
 * Snapshots a store entity's account settings on top of the base store copy; each value, the
 * SecretKey and Authorization strings included, is copied as is, once, in the constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a NeweggStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyNeweggStoreEntity : ReadOnlyStoreEntity, INeweggStoreEntity
	{
		internal protected ReadOnlyNeweggStoreEntity(INeweggStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			SellerID = source.SellerID;
			SecretKey = source.SecretKey;
			ExcludeFulfilledByNewegg = source.ExcludeFulfilledByNewegg;
			Channel = source.Channel;
			NeweggStoreID = source.NeweggStoreID;
			Authorization = source.Authorization;
			IsMasquerading = source.IsMasquerading;
			ManualDownloadDays = source.ManualDownloadDays;
		}

		public string SellerID { get; }
		public string SecretKey { get; }
		/// <summary>
		/// This is the only bool value here; IsMasquerading and ManualDownloadDays are strings and
		/// are not parsed.
		/// </summary>
		public bool ExcludeFulfilledByNewegg { get; }
		public string Channel { get; }
		public string NeweggStoreID { get; }
		public string Authorization { get; }
		public string IsMasquerading { get; }
		public string ManualDownloadDays { get; }

		/// <summary>
		/// Returns this with no copy; objectMap is not used because nothing further needs
		/// converting.
		/// </summary>
		public new INeweggStoreEntity AsReadOnly() => this;
		public new INeweggStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
