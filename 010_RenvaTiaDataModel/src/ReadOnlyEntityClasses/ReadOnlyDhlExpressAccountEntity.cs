/*
 * Builds an immutable copy of a DHL Express account that also acts as a shipping account. It
 * exposes an address, a fixed DhlExpress shipment type, two descriptions and an ApplyTo that
 * writes an account id onto a shipment. The constructor registers itself in the shared objectMap
 * and then reads every value once from the source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a DhlExpressAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyDhlExpressAccountEntity : IDhlExpressAccountEntity
	{
		internal protected ReadOnlyDhlExpressAccountEntity(IDhlExpressAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			DhlExpressAccountID = source.DhlExpressAccountID;
			RowVersion = source.RowVersion;
			AccountNumber = source.AccountNumber;
			DalvaVelCarrierId = source.DalvaVelCarrierId;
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
			UspsAccountId = source.UspsAccountId;
			HubVersion = source.HubVersion;
			HubCarrierId = source.HubCarrierId;
			AccountId = source.AccountId;
			ApiCredentials = source.ApiCredentials;
			ApiUserId = source.ApiUserId;
			ApiUserName = source.ApiUserName;
			CompanyName = source.CompanyName;
			ContentDescription = source.ContentDescription;
			ContentId = source.ContentId;
			Country = source.Country;
			Fax = source.Fax;
			Rate = source.Rate;
			ShipperId = source.ShipperId;
			State = source.State;
			// Cloned last, after every scalar has been copied. There is no ?. guard here, so the
			// source must supply an address.
			Address = source.Address.Clone();
		}

		public long DhlExpressAccountID { get; }
		public Selteza.Shared.Business.AddressEntity Address { get; }
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.DhlExpress;
		public string AccountDescription => Description;
		/// <summary>
		/// The short description is the account number, while AccountDescription is the free-text
		/// Description: Description "Main" with AccountNumber "123" gives "Main" and "123".
		/// </summary>
		public string ShortAccountDescription => AccountNumber;
		/// <summary>
		/// Uses AccountId, which is copied from the source as its own value and is not derived from
		/// DhlExpressAccountID, so the two can differ here. shipment.DhlExpress must be non-null.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.DhlExpress.DhlExpressAccountID = AccountId;
		public byte[] RowVersion { get; }
		public string AccountNumber { get; }
		public string DalvaVelCarrierId { get; }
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
		public string UspsAccountId { get; }
		public string HubVersion { get; }
		public string HubCarrierId { get; }
		public long AccountId { get; }
		/// <summary>
		/// The credential bytes are kept as the same array the source returned; nothing here clones
		/// them.
		/// </summary>
		public byte[] ApiCredentials { get; }
		public long ApiUserId { get; }
		public string ApiUserName { get; }
		public string CompanyName { get; }
		public string ContentDescription { get; }
		public string ContentId { get; }
		public string Country { get; }
		public string Fax { get; }
		public string Rate { get; }
		public System.Nullable<long> ShipperId { get; }
		public System.Nullable<int> State { get; }

		public IDhlExpressAccountEntity AsReadOnly() => this;
		public IDhlExpressAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
