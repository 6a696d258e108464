/*
 * Snapshots an Endicia postage account. The constructor copies account, contact, auto-rollover and
 * signature settings from an IEndiciaAccountEntity source into get-only properties and takes its
 * own clone of the address. On top of these columns, AccountId, ShipmentType, AccountDescription
 * and ShortAccountDescription form a small account view derived from the copied values, and
 * ApplyTo writes the account ID onto a shipment. The derived members are computed on each read, so
 * they always agree with the stored fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EndiciaAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEndiciaAccountEntity : IEndiciaAccountEntity
	{
		/// <summary>
		/// Precondition: the source, its Address and the map must all be non-null. The map gains
		/// one entry for this source.
		/// </summary>
		internal protected ReadOnlyEndiciaAccountEntity(IEndiciaAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// Calls Clone on the source address instead of sharing it, so this copy's Address is a
			// separate object. A null source Address throws here, after the map entry is written
			// but before the remaining fields are copied.
			Address = source.Address.Clone();
			EndiciaAccountID = source.EndiciaAccountID;
			EndiciaReseller = source.EndiciaReseller;
			AccountNumber = source.AccountNumber;
			SignupConfirmation = source.SignupConfirmation;
			WebPassword = source.WebPassword;
			ApiInitialPassword = source.ApiInitialPassword;
			ApiUserPassword = source.ApiUserPassword;
			AccountType = source.AccountType;
			TestAccount = source.TestAccount;
			CreatedByRenvaTia = source.CreatedByRenvaTia;
			Description = source.Description;
			FirstName = source.FirstName;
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
			Fax = source.Fax;
			Email = source.Email;
			MailingPostalCode = source.MailingPostalCode;
			ScanFormAddressSource = source.ScanFormAddressSource;
			AcceptedFCMILetterWarning = source.AcceptedFCMILetterWarning;
			HubVersion = source.HubVersion;
			HubCarrierId = source.HubCarrierId;
			IsNewPasswordEncrypted = source.IsNewPasswordEncrypted;
			ContractType = source.ContractType;
			MiddleName = source.MiddleName;
			Suffix = source.Suffix;
			AutoRolloverStatus = source.AutoRolloverStatus;
			AutoRolloverEnabled = source.AutoRolloverEnabled;
			AutoRolloverName = source.AutoRolloverName;
			AutoRolloverCompany = source.AutoRolloverCompany;
			AutoRolloverAddress1 = source.AutoRolloverAddress1;
			AutoRolloverAddress2 = source.AutoRolloverAddress2;
			AutoRolloverCity = source.AutoRolloverCity;
			AutoRolloverStateProvince = source.AutoRolloverStateProvince;
			AutoRolloverPostalCode = source.AutoRolloverPostalCode;
			AutoRolloverCountryCode = source.AutoRolloverCountryCode;
			AutoRolloverPhone = source.AutoRolloverPhone;
			AutoRolloverFax = source.AutoRolloverFax;
			AutoRolloverEmail = source.AutoRolloverEmail;
			AutoRolloverWebsite = source.AutoRolloverWebsite;
			HomepageUrl = source.HomepageUrl;
			SignatureImagePath = source.SignatureImagePath;
			SignatureImageFormat = source.SignatureImageFormat;
			WebSettled = source.WebSettled;
			IsApproved = source.IsApproved;
			UseForInsurance = source.UseForInsurance;
			InsuranceTokenID = source.InsuranceTokenID;
			TermsAndConditionsVersion = source.TermsAndConditionsVersion;
		}

		public long EndiciaAccountID { get; }
		public int EndiciaReseller { get; }
		public string AccountNumber { get; }
		public string SignupConfirmation { get; }
		public string WebPassword { get; }
		public string ApiInitialPassword { get; }
		public string ApiUserPassword { get; }
		public int AccountType { get; }
		public bool TestAccount { get; }
		public bool CreatedByRenvaTia { get; }
		public string Description { get; }
		public string FirstName { get; }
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
		public string Fax { get; }
		public string Email { get; }
		public string MailingPostalCode { get; }
		public int ScanFormAddressSource { get; }
		public string AcceptedFCMILetterWarning { get; }
		public string HubVersion { get; }
		public string HubCarrierId { get; }
		public bool IsNewPasswordEncrypted { get; }
		public int ContractType { get; }
		public string MiddleName { get; }
		public string Suffix { get; }
		public bool AutoRolloverStatus { get; }
		public bool AutoRolloverEnabled { get; }
		public string AutoRolloverName { get; }
		public string AutoRolloverCompany { get; }
		public string AutoRolloverAddress1 { get; }
		public string AutoRolloverAddress2 { get; }
		public string AutoRolloverCity { get; }
		public string AutoRolloverStateProvince { get; }
		public string AutoRolloverPostalCode { get; }
		public string AutoRolloverCountryCode { get; }
		public string AutoRolloverPhone { get; }
		public string AutoRolloverFax { get; }
		public string AutoRolloverEmail { get; }
		public string AutoRolloverWebsite { get; }
		public string HomepageUrl { get; }
		public string SignatureImagePath { get; }
		public string SignatureImageFormat { get; }
		public int WebSettled { get; }
		public bool IsApproved { get; }
		/// <summary>
		/// The last three values are nullable and keep null when the source has none.
		/// </summary>
		public System.Nullable<int> UseForInsurance { get; }
		public System.Nullable<Guid> InsuranceTokenID { get; }
		public System.Nullable<bool> TermsAndConditionsVersion { get; }

		/// <summary>
		/// Both overloads return this instance; the map argument is not used.
		/// </summary>
		public IEndiciaAccountEntity AsReadOnly() => this;
		public IEndiciaAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;

		public Selteza.Shared.Business.AddressEntity Address { get; }
		/// <summary>
		/// AccountId is an alias of EndiciaAccountID, read on each access; for EndiciaAccountID 42
		/// it returns 42.
		/// </summary>
		public long AccountId => EndiciaAccountID;
		/// <summary>
		/// ShipmentType is always Endicia for this type, whatever values were copied.
		/// </summary>
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.Endicia;
		/// <summary>
		/// The long description comes from Description and the short one from AccountNumber. For
		/// Description "Main" and AccountNumber "123", the two read "Main" and "123".
		/// </summary>
		public string AccountDescription => Description;
		public string ShortAccountDescription => AccountNumber;
		/// <summary>
		/// Writes AccountId into shipment.Postal.Endicia.EndiciaAccountID, and only that field of
		/// the shipment changes. The shipment and both nested objects must be non-null, or the call
		/// throws NullReferenceException.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.Postal.Endicia.EndiciaAccountID = AccountId;
	}
}
