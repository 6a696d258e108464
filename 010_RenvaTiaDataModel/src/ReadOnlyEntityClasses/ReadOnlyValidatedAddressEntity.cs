/*
 * Takes an immutable snapshot of one validated address. The snapshot is tied to its owner through
 * ConsumerID and AddressPrefix, and IsOriginal marks whether it is the original entry. The street,
 * city, state, postal and country strings are copied together with four int status fields. Nothing
 * is normalized or checked on the way in.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ValidatedAddressEntity.</summary>
	[Serializable]
	public partial class ReadOnlyValidatedAddressEntity : IValidatedAddressEntity
	{
		internal protected ReadOnlyValidatedAddressEntity(IValidatedAddressEntity source, IDictionary<object, object> objectMap)
		{
			// The copy is stored in the map under its source before the fields are copied.
			objectMap[source] = this;
			ValidatedAddressID = source.ValidatedAddressID;
			ConsumerID = source.ConsumerID;
			AddressPrefix = source.AddressPrefix;
			// IsOriginal is copied as is. No check is made here that only one address per consumer
			// is marked original.
			IsOriginal = source.IsOriginal;
			Street1 = source.Street1;
			Street2 = source.Street2;
			Street3 = source.Street3;
			City = source.City;
			StateProvCode = source.StateProvCode;
			PostalCode = source.PostalCode;
			CountryCode = source.CountryCode;
			ResidentialStatus = source.ResidentialStatus;
			POBox = source.POBox;
			USTerritory = source.USTerritory;
			MilitaryAddress = source.MilitaryAddress;
		}

		public long ValidatedAddressID { get; }
		public long ConsumerID { get; }
		public string AddressPrefix { get; }
		public bool IsOriginal { get; }
		public string Street1 { get; }
		public string Street2 { get; }
		public string Street3 { get; }
		public string City { get; }
		public string StateProvCode { get; }
		public string PostalCode { get; }
		public string CountryCode { get; }
		/// <summary>
		/// The four status fields are ints and are copied raw, so a reader must interpret their
		/// codes the same way the source did.
		/// </summary>
		public int ResidentialStatus { get; }
		public int POBox { get; }
		public int USTerritory { get; }
		public int MilitaryAddress { get; }

		/// <summary>
		/// Both overloads return this instance, because the snapshot is already read-only.
		/// </summary>
		public IValidatedAddressEntity AsReadOnly() => this;
		public IValidatedAddressEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
