/*
 * Extends the read-only store copy: the base constructor copies the shared store values, then
 * AuthKey, MarketplaceID and ShopURL are copied here.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a RakutenStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyRakutenStoreEntity : ReadOnlyStoreEntity, IRakutenStoreEntity
	{
		internal protected ReadOnlyRakutenStoreEntity(IRakutenStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Indexer assignment means an entry already present for this source is overwritten,
			// not duplicated.
			objectMap[source] = this;
			AuthKey = source.AuthKey;
			MarketplaceID = source.MarketplaceID;
			ShopURL = source.ShopURL;
		}

		public string AuthKey { get; }
		public string MarketplaceID { get; }
		public string ShopURL { get; }

		/// <summary>
		/// Because it is named AsReadOnlyRakutenStore, it does not hide the base AsReadOnly. Both
		/// overloads return this instance.
		/// </summary>
		public IRakutenStoreEntity AsReadOnlyRakutenStore() => this;
		public IRakutenStoreEntity AsReadOnlyRakutenStore(IDictionary<object, object> objectMap) => this;
	}
}
