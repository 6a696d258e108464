/*
 * Takes an immutable snapshot of a postal shipping account's credentials, contact address,
 * contract and reseller values, and carrier identifiers. It also exposes the account through
 * generic members that are computed from the copied fields on every access. The constructor clones
 * Address first and then copies every other value directly, so reference-typed members such as
 * RowVersion are shared with the source. ApplyTo is the only member that writes anywhere, and it
 * writes to the shipment passed in, never to this object.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UspsAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUspsAccountEntity : IUspsAccountEntity
	{
		internal protected ReadOnlyUspsAccountEntity(IUspsAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// Clone() is called on source.Address, so the source must have an Address object when
			// the snapshot is taken.
			Address = source.Address.Clone();
			UspsAccountID = source.UspsAccountID;
			// RowVersion is a byte array, and its reference is shared with the source.
			RowVersion = source.RowVersion;
			Description = source.Description;
			Username = source.Username;
			Password = source.Password;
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
			MailingPostalCode = source.MailingPostalCode;
			UspsReseller = source.UspsReseller;
			ContractType = source.ContractType;
			// CreatedDate is a DateTime struct, copied by value along with its Kind.
			CreatedDate = source.CreatedDate;
			PendingInitialAccount = source.PendingInitialAccount;
			GlobalPostAvailability = source.GlobalPostAvailability;
			AcceptedFCMILetterWarning = source.AcceptedFCMILetterWarning;
			DalvaVelCarrierId = source.DalvaVelCarrierId;
			HubVersion = source.HubVersion;
			HubCarrierId = source.HubCarrierId;
			IsNewPasswordEncrypted = source.IsNewPasswordEncrypted;
		}

		public long UspsAccountID { get; }
		public byte[] RowVersion { get; }
		public string Description { get; }
		public string Username { get; }
		public string Password { get; }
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
		public string MailingPostalCode { get; }
		public int UspsReseller { get; }
		public int ContractType { get; }
		public DateTime CreatedDate { get; }
		public int PendingInitialAccount { get; }
		public int GlobalPostAvailability { get; }
		public bool AcceptedFCMILetterWarning { get; }
		public string DalvaVelCarrierId { get; }
		/// <summary>
		/// The hub fields and the new-password flag are nullable, and null is kept rather than
		/// replaced with a default.
		/// </summary>
		public System.Nullable<int> HubVersion { get; }
		public System.Nullable<Guid> HubCarrierId { get; }
		public System.Nullable<bool> IsNewPasswordEncrypted { get; }

		public IUspsAccountEntity AsReadOnly() => this;
		public IUspsAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;

		public Selteza.Shared.Business.AddressEntity Address { get; }
		/// <summary>
		/// AccountId is recomputed from UspsAccountID on every read. Because nothing here changes,
		/// it always returns the same value.
		/// </summary>
		public long AccountId => UspsAccountID;
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.Usps;
		public string AccountDescription => Description;
		/// <summary>
		/// The short description is the username, so for example an account with username
		/// "shipdesk" shows "shipdesk".
		/// </summary>
		public string ShortAccountDescription => Username;
		/// <summary>
		/// Writes the account ID three levels down, at shipment.Postal.Usps. A shipment whose
		/// Postal or Usps part is null would throw NullReferenceException.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.Postal.Usps.UspsAccountID = AccountId;
	}
}
