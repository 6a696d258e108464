/*
 * Extends the read-only store snapshot with the LemonStand token, store URL and status codes
 * string.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a LemonStandStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyLemonStandStoreEntity : ReadOnlyStoreEntity, ILemonStandStoreEntity
	{
		internal protected ReadOnlyLemonStandStoreEntity(ILemonStandStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			Token = source.Token;
			StoreURL = source.StoreURL;
			StatusCodes = source.StatusCodes;
		}

		/// <summary>
		/// Token is a long on this store, not a string as on the Groupon store snapshot.
		/// </summary>
		public long Token { get; }
		public string StoreURL { get; }
		public string StatusCodes { get; }

		/// <summary>
		/// Returns this typed as ILemonStandStoreEntity, with the map ignored.
		/// </summary>
		public new ILemonStandStoreEntity AsReadOnly() => this;
		public new ILemonStandStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
