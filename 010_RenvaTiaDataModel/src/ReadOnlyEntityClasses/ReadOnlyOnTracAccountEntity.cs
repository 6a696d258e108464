/*
 * Snapshots a shipping account and adds the account view members: AccountId, ShipmentType,
 * AccountDescription and ShortAccountDescription are computed from copied values, and ApplyTo
 * writes the account's ID into a shipment. The constructor runs once and registers the copy in
 * objectMap before copying any value.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OnTracAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOnTracAccountEntity : IOnTracAccountEntity
	{
		internal protected ReadOnlyOnTracAccountEntity(IOnTracAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// Address is built from source.Address.Clone() rather than by storing the reference,
			// and the call has no null check, so a source whose Address is null makes the
			// constructor throw NullReferenceException.
			Address = source.Address.Clone();
			OnTracAccountID = source.OnTracAccountID;
			// Stores the array the source returns, without copying its bytes.
			RowVersion = source.RowVersion;
			AccountNumber = source.AccountNumber;
			Password = source.Password;
			Description = source.Description;
			FirstName = source.FirstName;
			MiddleName = source.MiddleName;
			LastName = source.LastName;
			Company = source.Company;
			Street1 = source.Street1;
			City = source.City;
			StateProvCode = source.StateProvCode;
			PostalCode = source.PostalCode;
			CountryCode = source.CountryCode;
			Email = source.Email;
			Phone = source.Phone;
			HubVersion = source.HubVersion;
			HubCarrierId = source.HubCarrierId;
		}

		public long OnTracAccountID { get; }
		public byte[] RowVersion { get; }
		public int AccountNumber { get; }
		public string Password { get; }
		public string Description { get; }
		public string FirstName { get; }
		public string MiddleName { get; }
		public string LastName { get; }
		public string Company { get; }
		public string Street1 { get; }
		public string City { get; }
		public string StateProvCode { get; }
		public string PostalCode { get; }
		public string CountryCode { get; }
		public string Email { get; }
		public string Phone { get; }
		public string HubVersion { get; }
		public string HubCarrierId { get; }

		public IOnTracAccountEntity AsReadOnly() => this;
		public IOnTracAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;

		public Selteza.Shared.Business.AddressEntity Address { get; }
		public long AccountId => OnTracAccountID;
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.OnTrac;
		public string AccountDescription => Description;
		/// <summary>
		/// Formats the numeric account number as text; an AccountNumber of 40512 yields "40512".
		/// </summary>
		public string ShortAccountDescription => AccountNumber.ToString();
		/// <summary>
		/// Mutates the given shipment: both shipment and its carrier child must be non-null, and
		/// after the call the child's account ID equals AccountId.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.OnTrac.OnTracAccountID = AccountId;
	}
}
