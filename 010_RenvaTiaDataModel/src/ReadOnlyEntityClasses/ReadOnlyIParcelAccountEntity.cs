/*
 * Snapshots an iParcel shipping account. The constructor clones the address and copies the
 * credential, contact and reference fields. The members at the end expose that data as a generic
 * account: AccountId, AccountDescription and ShortAccountDescription are aliases over
 * IParcelAccountID, Description and Username, and ApplyTo writes the account ID onto a shipment.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a IParcelAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyIParcelAccountEntity : IIParcelAccountEntity
	{
		internal protected ReadOnlyIParcelAccountEntity(IIParcelAccountEntity source, IDictionary<object, object> objectMap)
		{
			// This runs before the map entry is recorded and dereferences source.Address directly,
			// so the source must have an address or the constructor throws NullReferenceException.
			Address = source.Address.Clone();
			objectMap[source] = this;
			IParcelAccountID = source.IParcelAccountID;
			// RowVersion and AccessKey keep the array reference that the source property returns;
			// the constructor makes no copy of the bytes.
			RowVersion = source.RowVersion;
			Username = source.Username;
			Password = source.Password;
			Description = source.Description;
			FirstName = source.FirstName;
			MiddleName = source.MiddleName;
			LastName = source.LastName;
			Company = source.Company;
			Street1 = source.Street1;
			Street2 = source.Street2;
			City = source.City;
			StateProvCode = source.StateProvCode;
			PostalCode = source.PostalCode;
			CountryCode = source.CountryCode;
			Phone = source.Phone;
			Email = source.Email;
			Website = source.Website;
			AccountID = source.AccountID;
			AccessKey = source.AccessKey;
			Street3 = source.Street3;
			Fax = source.Fax;
			Account = source.Account;
			Altref = source.Altref;
			Billref = source.Billref;
			Headerref = source.Headerref;
			EncryptedAuth = source.EncryptedAuth;
			AuthKey = source.AuthKey;
		}

		public long IParcelAccountID { get; }
		public byte[] RowVersion { get; }
		public string Username { get; }
		public string Password { get; }
		public string Description { get; }
		public string FirstName { get; }
		public string MiddleName { get; }
		public string LastName { get; }
		public string Company { get; }
		public string Street1 { get; }
		public string Street2 { get; }
		public string City { get; }
		public string StateProvCode { get; }
		public string PostalCode { get; }
		public string CountryCode { get; }
		public string Phone { get; }
		public string Email { get; }
		public string Website { get; }
		public long AccountID { get; }
		public byte[] AccessKey { get; }
		public string Street3 { get; }
		public string Fax { get; }
		public string Account { get; }
		public string Altref { get; }
		public string Billref { get; }
		public string Headerref { get; }
		public string EncryptedAuth { get; }
		public string AuthKey { get; }

		public IIParcelAccountEntity AsReadOnly() => this;
		public IIParcelAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;

		public Selteza.Shared.Business.AddressEntity Address { get; }
		/// <summary>
		/// Reads IParcelAccountID, so it always matches the stored ID.
		/// </summary>
		public long AccountId => IParcelAccountID;
		/// <summary>
		/// Always reports ShipmentTypeCode.iParcel, whatever the stored data.
		/// </summary>
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.iParcel;
		public string AccountDescription => Description;
		public string ShortAccountDescription => Username;
		/// <summary>
		/// Writes this account's ID into shipment.IParcel.IParcelAccountID. The shipment's IParcel
		/// part must be set, or this throws NullReferenceException.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.IParcel.IParcelAccountID = AccountId;
	}
}
