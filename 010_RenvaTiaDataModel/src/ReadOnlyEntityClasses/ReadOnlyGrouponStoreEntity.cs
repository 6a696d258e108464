/*
 * Extends the read-only store snapshot with the Groupon supplier ID, tokens and warehouses after
 * the base ReadOnlyStoreEntity constructor copies the common store fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GrouponStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGrouponStoreEntity : ReadOnlyStoreEntity, IGrouponStoreEntity
	{
		internal protected ReadOnlyGrouponStoreEntity(IGrouponStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			SupplierID = source.SupplierID;
			Token = source.Token;
			MerchantToken = source.MerchantToken;
			// Warehouses is copied as one string, and any structure inside it is left unparsed.
			Warehouses = source.Warehouses;
		}

		public string SupplierID { get; }
		public string Token { get; }
		public string MerchantToken { get; }
		public string Warehouses { get; }
	}
}
