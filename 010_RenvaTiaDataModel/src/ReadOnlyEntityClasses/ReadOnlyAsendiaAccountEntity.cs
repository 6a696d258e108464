/*
 * Snapshots an Asendia carrier account and also serves it through the generic account members.
 * AccountId, ShipmentType, the two descriptions and ApplyTo are derived from the copied values.
 * ApplyTo is the one member that writes, setting the account id on a given shipment.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AsendiaAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAsendiaAccountEntity : IAsendiaAccountEntity
	{
		internal protected ReadOnlyAsendiaAccountEntity(IAsendiaAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// Clone is called without a null check, so a source whose Address is null makes the
			// constructor throw NullReferenceException.
			Address = source.Address.Clone();
			AsendiaAccountID = source.AsendiaAccountID;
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
			Address = source.Address.Clone();
		}

		public long AsendiaAccountID { get; }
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
		public Selteza.Shared.Business.AddressEntity Address { get; }
		public long AccountId => AsendiaAccountID;
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.Asendia;
		public string AccountDescription => Description;
		/// <summary>
		/// Calling ToString on a string returns the same string, but a null AccountNumber throws
		/// here.
		/// </summary>
		public string ShortAccountDescription => AccountNumber.ToString();
		/// <summary>
		/// This writes into the passed shipment, not this object, and shipment.Asendia must be
		/// non-null. Example: AsendiaAccountID 42 sets shipment.Asendia.AsendiaAccountID to 42.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.Asendia.AsendiaAccountID = AccountId;

		public IAsendiaAccountEntity AsReadOnly() => this;
		public IAsendiaAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
