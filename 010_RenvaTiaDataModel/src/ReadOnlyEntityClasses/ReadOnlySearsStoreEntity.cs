/*
 * Extends the read-only store copy: the base constructor copies the shared store values, then
 * SearsEmail, Password, SecretKey and SellerID are copied here as the source holds them.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a SearsStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlySearsStoreEntity : ReadOnlyStoreEntity, ISearsStoreEntity
	{
		internal protected ReadOnlySearsStoreEntity(ISearsStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Overwrites rather than adds, so a source that is already in the map does not cause
			// an exception.
			objectMap[source] = this;
			SearsEmail = source.SearsEmail;
			Password = source.Password;
			SecretKey = source.SecretKey;
			SellerID = source.SellerID;
		}

		public string SearsEmail { get; }
		public string Password { get; }
		public string SecretKey { get; }
		public string SellerID { get; }

		public ISearsStoreEntity AsReadOnlySearsStore() => this;
		public ISearsStoreEntity AsReadOnlySearsStore(IDictionary<object, object> objectMap) => this;
	}
}
