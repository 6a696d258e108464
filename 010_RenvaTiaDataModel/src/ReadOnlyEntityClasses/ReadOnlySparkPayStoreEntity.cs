/*
 * Adds the token, store address and status code settings to the store snapshot that the base
 * constructor builds.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a SparkPayStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlySparkPayStoreEntity : ReadOnlyStoreEntity, ISparkPayStoreEntity
	{
		internal protected ReadOnlySparkPayStoreEntity(ISparkPayStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			Token = source.Token;
			StoreUrl = source.StoreUrl;
			// StatusCodes is kept as one string; it is not parsed into separate codes.
			StatusCodes = source.StatusCodes;
		}

		public string Token { get; }
		public string StoreUrl { get; }
		public string StatusCodes { get; }

		/// <summary>
		/// Returns this copy typed as the SparkPay interface; the map argument is ignored.
		/// </summary>
		public ISparkPayStoreEntity AsReadOnlySparkPayStore() => this;
		public ISparkPayStoreEntity AsReadOnlySparkPayStore(IDictionary<object, object> objectMap) => this;
	}
}
