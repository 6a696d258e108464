/*
 * Layers an immutable username and password, copied as-is from the source, over the read-only
 * store snapshot built by the base constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OverstockStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOverstockStoreEntity : ReadOnlyStoreEntity, IOverstockStoreEntity
	{
		internal protected ReadOnlyOverstockStoreEntity(IOverstockStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Re-registering after the base constructor has run makes the map's entry for source
			// end at this derived instance.
			objectMap[source] = this;
			Username = source.Username;
			Password = source.Password;
		}

		public string Username { get; }
		public string Password { get; }

		public IOverstockStoreEntity AsReadOnlyOverstockStore() => this;
		public IOverstockStoreEntity AsReadOnlyOverstockStore(IDictionary<object, object> objectMap) => this;
	}
}
