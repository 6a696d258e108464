/*
 * Adds the Magento tracking email flag, Magento version and split order status flag to the generic
 * module store snapshot, whose constructor runs first.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a MagentoStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyMagentoStoreEntity : ReadOnlyGenericModuleStoreEntity, IMagentoStoreEntity
	{
		internal protected ReadOnlyMagentoStoreEntity(IMagentoStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The generic module constructor and this one both write the same key. The indexer
			// replaces rather than throws, so the entry ends as this instance.
			objectMap[source] = this;
			MagentoTrackingEmails = source.MagentoTrackingEmails;
			MagentoVersion = source.MagentoVersion;
			UpdateSplitOrderOnlineStatus = source.UpdateSplitOrderOnlineStatus;
		}

		public bool MagentoTrackingEmails { get; }
		public int MagentoVersion { get; }
		public bool UpdateSplitOrderOnlineStatus { get; }
	}
}
