/*
 * Takes an immutable snapshot of a shipping account's credentials, contact address and carrier
 * identifiers. It also exposes the account through a set of generic members (AccountId,
 * ShipmentType, the descriptions and ApplyTo), which are computed from the copied fields on every
 * access rather than stored. The constructor copies every value once, and nothing changes
 * afterward. Address is the only member taken through Clone(). Every other member is assigned
 * directly, so reference-typed values are shared with the source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UpsAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUpsAccountEntity : IUpsAccountEntity
	{
		internal protected ReadOnlyUpsAccountEntity(IUpsAccountEntity source, IDictionary<object, object> objectMap)
		{
			// The map is keyed by the source object, so copying the same source again in one pass
			// overwrites a single entry instead of adding a second one.
			objectMap[source] = this;
			// Clone() is called on source.Address before any other field is read, so the source
			// must expose an Address object by the time the snapshot is taken.
			Address = source.Address.Clone();
			UpsAccountID = source.UpsAccountID;
			// The byte array is assigned by reference, so this copy and the source hold the same
			// array instance.
			RowVersion = source.RowVersion;
			Description = source.Description;
			AccountNumber = source.AccountNumber;
			UserID = source.UserID;
			Password = source.Password;
			RateType = source.RateType;
			InvoiceAuth = source.InvoiceAuth;
			FirstName = source.FirstName;
			MiddleName = source.MiddleName;
			LastName = source.LastName;
			Company = source.Company;
			Street1 = source.Street1;
			Street2 = source.Street2;
			Street3 = source.Street3;
			City = source.City;
			StateProvCode = source.StateProvCode;
			PostalCode = source.PostalCode;
			CountryCode = source.CountryCode;
			Phone = source.Phone;
			Email = source.Email;
			Website = source.Website;
			PromoStatus = source.PromoStatus;
			LocalRatingEnabled = source.LocalRatingEnabled;
			UpsRateTableID = source.UpsRateTableID;
			DalvaVelCarrierId = source.DalvaVelCarrierId;
			HubVersion = source.HubVersion;
			HubCarrierId = source.HubCarrierId;
		}

		public long UpsAccountID { get; }
		public byte[] RowVersion { get; }
		public string Description { get; }
		public string AccountNumber { get; }
		public string UserID { get; }
		public string Password { get; }
		public int RateType { get; }
		public bool InvoiceAuth { get; }
		public string FirstName { get; }
		public string MiddleName { get; }
		public string LastName { get; }
		public string Company { get; }
		public string Street1 { get; }
		public string Street2 { get; }
		public string Street3 { get; }
		public string City { get; }
		public string StateProvCode { get; }
		public string PostalCode { get; }
		public string CountryCode { get; }
		public string Phone { get; }
		public string Email { get; }
		public string Website { get; }
		public int PromoStatus { get; }
		public bool LocalRatingEnabled { get; }
		public string UpsRateTableID { get; }
		public string DalvaVelCarrierId { get; }
		public string HubVersion { get; }
		public string HubCarrierId { get; }

		/// <summary>
		/// The object is already read-only, so it returns itself and does not touch the map.
		/// </summary>
		public IUpsAccountEntity AsReadOnly() => this;
		public IUpsAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;

		public Selteza.Shared.Business.AddressEntity Address { get; }
		/// <summary>
		/// The generic account members map onto this entity's own fields. For example, AccountId is
		/// UpsAccountID and ShortAccountDescription is AccountNumber.
		/// </summary>
		public long AccountId => UpsAccountID;
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.UpsOnLineTools;
		public string AccountDescription => Description;
		public string ShortAccountDescription => AccountNumber;
		/// <summary>
		/// Writes only the account ID onto the shipment, and reads shipment.Ups to do it. A
		/// shipment whose Ups part is null would throw NullReferenceException here.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.Ups.UpsAccountID = AccountId;
	}
}
