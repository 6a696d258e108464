/*
 * Snapshots a FedEx account. The constructor copies identity, contact, SmartPost and pickup values
 * from an IFedExAccountEntity source into get-only properties and keeps its own clone of the
 * address. The account view members near the bottom are derived from those stored fields on every
 * read, so they never disagree with them.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FedExAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFedExAccountEntity : IFedExAccountEntity
	{
		internal protected ReadOnlyFedExAccountEntity(IFedExAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			FedExAccountID = source.FedExAccountID;
			// Clones the source address rather than sharing it. The source Address must be
			// non-null, or this line throws after the account ID has been set and the map entry
			// written.
			Address = source.Address.Clone();
			// This stores the array reference the source returns; no new array is allocated.
			RowVersion = source.RowVersion;
			Description = source.Description;
			AccountNumber = source.AccountNumber;
			SignatureRelease = source.SignatureRelease;
			MeterNumber = source.MeterNumber;
			SmartPostHubList = source.SmartPostHubList;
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
			Letterhead = source.Letterhead;
			Signature = source.Signature;
			HubVersion = source.HubVersion;
			HubCarrierId = source.HubCarrierId;
			DalvaVelCarrierID = source.DalvaVelCarrierID;
			SmartPostHub = source.SmartPostHub;
			PickupType = source.PickupType;
		}

		public long FedExAccountID { get; }
		public byte[] RowVersion { get; }
		public string Description { get; }
		public string AccountNumber { get; }
		public string SignatureRelease { get; }
		public string MeterNumber { get; }
		public string SmartPostHubList { get; }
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
		public string Letterhead { get; }
		public string Signature { get; }
		public System.Nullable<int> HubVersion { get; }
		public System.Nullable<Guid> HubCarrierId { get; }
		public string DalvaVelCarrierID { get; }
		public int SmartPostHub { get; }
		public int PickupType { get; }

		/// <summary>
		/// AccountId mirrors FedExAccountID, the two descriptions mirror Description and
		/// AccountNumber, and ShipmentType is always FedEx. For account 7 with AccountNumber "510",
		/// AccountId is 7 and ShortAccountDescription is "510".
		/// </summary>
		public long AccountId => FedExAccountID;
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.FedEx;
		public Selteza.Shared.Business.AddressEntity Address { get; }
		public string AccountDescription => Description;
		public string ShortAccountDescription => AccountNumber;
		/// <summary>Applies the account to the specified shipment</summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.FedEx.FedExAccountID = AccountId;

		/// <summary>
		/// Both overloads return this instance and ignore the map.
		/// </summary>
		public IFedExAccountEntity AsReadOnly() => this;
		public IFedExAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
