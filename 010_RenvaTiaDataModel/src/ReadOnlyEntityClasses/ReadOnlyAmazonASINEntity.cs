/*
 * Copies the store id, SKU and ASIN of an IAmazonASINEntity into a get-only snapshot that
 * registers itself in the object map and returns itself from AsReadOnly.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonASINEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonASINEntity : IAmazonASINEntity
	{
		internal protected ReadOnlyAmazonASINEntity(IAmazonASINEntity source, IDictionary<object, object> objectMap)
		{
			// Overwrites any earlier entry for this source.
			objectMap[source] = this;
			StoreID = source.StoreID;
			SKU = source.SKU;
			AmazonASIN = source.AmazonASIN;
		}

		public long StoreID { get; }
		public string SKU { get; }
		public string AmazonASIN { get; }

		public IAmazonASINEntity AsReadOnly() => this;
		public IAmazonASINEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
