/*
 * Extends the read-only store snapshot with AmeriCommerce login, URL, store code and status code
 * values. They are copied once after the base constructor fills the common store fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmeriCommerceStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmeriCommerceStoreEntity : ReadOnlyStoreEntity, IAmeriCommerceStoreEntity
	{
		internal protected ReadOnlyAmeriCommerceStoreEntity(IAmeriCommerceStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// This overwrites the entry the base constructor made for source with the same
			// instance.
			objectMap[source] = this;
			Username = source.Username;
			Password = source.Password;
			StoreUrl = source.StoreUrl;
			StoreCode = source.StoreCode;
			StatusCodes = source.StatusCodes;
		}

		public string Username { get; }
		public string Password { get; }
		public string StoreUrl { get; }
		public int StoreCode { get; }
		public string StatusCodes { get; }

		/// <summary>
		/// The method is named AsReadOnlyAmeriCommerceStore rather than hiding AsReadOnly, so the
		/// base method stays reachable. Both overloads return this.
		/// </summary>
		public IAmeriCommerceStoreEntity AsReadOnlyAmeriCommerceStore() => this;
		public IAmeriCommerceStoreEntity AsReadOnlyAmeriCommerceStore(IDictionary<object, object> objectMap) => this;
	}
}
