/*
 * Makes an immutable copy of a DHL eCommerce account that also serves as a shipping account.
 * Besides the copied columns, it exposes an address, a fixed shipment type, two descriptions and
 * ApplyTo, which pushes the account id onto a shipment. The constructor fills everything once from
 * the source and records itself in the shared objectMap.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a DhlEcommerceAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyDhlEcommerceAccountEntity : IDhlEcommerceAccountEntity
	{
		internal protected ReadOnlyDhlEcommerceAccountEntity(IDhlEcommerceAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// Taken through Clone rather than by keeping the source's reference. Unlike the
			// related entities converted elsewhere, there is no ?. guard here, so the source must
			// supply an address.
			Address = source.Address.Clone();
			DhlEcommerceAccountID = source.DhlEcommerceAccountID;
			RowVersion = source.RowVersion;
			DalvaVelCarrierId = source.DalvaVelCarrierId;
			ClientId = source.ClientId;
			ApiSecret = source.ApiSecret;
			PickupNumber = source.PickupNumber;
			DistributionCenter = source.DistributionCenter;
			SoldTo = source.SoldTo;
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
			Phone = source.Phone;
			Email = source.Email;
			CreatedDate = source.CreatedDate;
			Street2 = source.Street2;
			Street3 = source.Street3;
		}

		public long DhlEcommerceAccountID { get; }
		public byte[] RowVersion { get; }
		public string DalvaVelCarrierId { get; }
		public string ClientId { get; }
		public string ApiSecret { get; }
		public string PickupNumber { get; }
		public string DistributionCenter { get; }
		public string SoldTo { get; }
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
		public string Phone { get; }
		public string Email { get; }
		public DateTime CreatedDate { get; }
		public string Street2 { get; }
		public string Street3 { get; }

		public Selteza.Shared.Business.AddressEntity Address { get; }
		/// <summary>
		/// Derived, not stored, so it always equals DhlEcommerceAccountID: an account with id 42
		/// reports AccountId 42, and ApplyTo writes 42.
		/// </summary>
		public long AccountId => DhlEcommerceAccountID;
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.DhlEcommerce;
		public string AccountDescription => Description;
		/// <summary>
		/// Both descriptions return the same Description value.
		/// </summary>
		public string ShortAccountDescription => Description;
		/// <summary>
		/// Sets the shipment's DhlEcommerce account id from AccountId; shipment.DhlEcommerce must
		/// be non-null. This is the only member that changes another object.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.DhlEcommerce.DhlEcommerceAccountId = AccountId;

		public IDhlEcommerceAccountEntity AsReadOnly() => this;
		public IDhlEcommerceAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
