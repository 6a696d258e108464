/*
 * Snapshots a shipping origin: its description, contact name and company, street lines, city,
 * state, postal and country codes, phone, fax, email and website. It can also build a detached
 * address object from the snapshot. That address takes only the street lines through phone and
 * leaves out the name, company, fax, email and website.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShippingOriginEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShippingOriginEntity : IShippingOriginEntity
	{
		internal protected ReadOnlyShippingOriginEntity(IShippingOriginEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingOriginID = source.ShippingOriginID;
			// RowVersion keeps the array the source returned, and no copy of its contents is made
			// here.
			RowVersion = source.RowVersion;
			Description = source.Description;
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
			Fax = source.Fax;
			Email = source.Email;
			Website = source.Website;
		}

		public long ShippingOriginID { get; }
		public byte[] RowVersion { get; }
		public string Description { get; }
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
		public string Fax { get; }
		public string Email { get; }
		public string Website { get; }

		/// <summary>The address fields of this origin as a detached AddressEntity.</summary>
		public Selteza.Shared.Business.AddressEntity AsPersonAdapter() => new Selteza.Shared.Business.AddressEntity
		{
			Street1 = Street1, Street2 = Street2, Street3 = Street3, City = City, StateProvCode = StateProvCode,
			PostalCode = PostalCode, CountryCode = CountryCode, Phone = Phone
		};

		/// <summary>
		/// Returns this instance for both overloads. Only the address method creates a new object,
		/// and it builds a separate AddressEntity on each call.
		/// </summary>
		public IShippingOriginEntity AsReadOnly() => this;
		public IShippingOriginEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
