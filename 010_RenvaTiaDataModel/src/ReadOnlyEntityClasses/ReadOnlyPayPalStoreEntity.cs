/*
 * Adds the PayPal API credential type, user name, password, signature, certificate bytes and the
 * two last-transaction timestamps to the read-only store snapshot. Each value is copied once in
 * the constructor and is exposed only through get-only properties.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PayPalStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPayPalStoreEntity : ReadOnlyStoreEntity, IPayPalStoreEntity
	{
		internal protected ReadOnlyPayPalStoreEntity(IPayPalStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Replaces the map's entry for source with this derived instance after the base
			// constructor has run with the same map.
			objectMap[source] = this;
			ApiCredentialType = source.ApiCredentialType;
			ApiUserName = source.ApiUserName;
			ApiPassword = source.ApiPassword;
			ApiSignature = source.ApiSignature;
			ApiCertificate = source.ApiCertificate;
			LastTransactionDate = source.LastTransactionDate;
			LastValidTransactionDate = source.LastValidTransactionDate;
		}

		public short ApiCredentialType { get; }
		public string ApiUserName { get; }
		public string ApiPassword { get; }
		public string ApiSignature { get; }
		/// <summary>
		/// The property holds whatever array reference the source getter returned; the array type
		/// itself does not stop its elements from being written.
		/// </summary>
		public byte[] ApiCertificate { get; }
		public DateTime LastTransactionDate { get; }
		public DateTime LastValidTransactionDate { get; }

		/// <summary>
		/// Both overloads return this.
		/// </summary>
		public IPayPalStoreEntity AsReadOnlyPayPalStore() => this;
		public IPayPalStoreEntity AsReadOnlyPayPalStore(IDictionary<object, object> objectMap) => this;
	}
}
