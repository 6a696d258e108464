/*
 * Snapshots an IAmazonSWAAccountEntity and also exposes it through account-style members: an id, a
 * fixed shipment type, descriptions and a method that writes the account id onto a shipment. The
 * constructor registers itself in the object map, clones the address object and copies every other
 * value directly. That includes address parts, contact details and package settings, which are all
 * held as strings.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonSWAAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonSWAAccountEntity : IAmazonSWAAccountEntity
	{
		internal protected ReadOnlyAmazonSWAAccountEntity(IAmazonSWAAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			AmazonSWAAccountID = source.AmazonSWAAccountID;
			// Address is the one value taken through Clone instead of plain assignment. There is
			// no null check, so a source with a null Address throws NullReferenceException here,
			// after the map entry has already been written.
			Address = source.Address.Clone();
			RowVersion = source.RowVersion;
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
			AmazonSWAProfileID = source.AmazonSWAProfileID;
			AmazonOrderID = source.AmazonOrderID;
			CarrierName = source.CarrierName;
			CarrierService = source.CarrierService;
			Length = source.Length;
			Width = source.Width;
			Height = source.Height;
			Weight = source.Weight;
			PackageType = source.PackageType;
			IncludeDeliveryConfirmation = source.IncludeDeliveryConfirmation;
			IncludeInsurance = source.IncludeInsurance;
			CarrierCode = source.CarrierCode;
			ShippingServiceId = source.ShippingServiceId;
			ShippingServiceOfferID = source.ShippingServiceOfferID;
			ShippingServiceOptionsID = source.ShippingServiceOptionsID;
		}

		public long AmazonSWAAccountID { get; }
		public byte[] RowVersion { get; }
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
		public long AmazonSWAProfileID { get; }
		public byte[] AmazonOrderID { get; }
		public string CarrierName { get; }
		public string CarrierService { get; }
		public string Length { get; }
		public string Width { get; }
		public string Height { get; }
		public string Weight { get; }
		public string PackageType { get; }
		public string IncludeDeliveryConfirmation { get; }
		public string IncludeInsurance { get; }
		public string CarrierCode { get; }
		public string ShippingServiceId { get; }
		public string ShippingServiceOfferID { get; }
		public string ShippingServiceOptionsID { get; }

		public Selteza.Shared.Business.AddressEntity Address { get; }
		/// <summary>
		/// AccountId is another name for AmazonSWAAccountID. ShipmentType below is always
		/// AmazonSWA, whatever the source holds.
		/// </summary>
		public long AccountId => AmazonSWAAccountID;
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.AmazonSWA;
		/// <summary>
		/// Both descriptions return the same Description value, and neither shortens it.
		/// </summary>
		public string AccountDescription => Description;
		public string ShortAccountDescription => Description;
		/// <summary>
		/// Writes into the shipment passed in, not into this snapshot: it sets
		/// shipment.AmazonSWA.AmazonSWAAccountID to AccountId. A shipment whose AmazonSWA is null
		/// throws NullReferenceException.
		/// </summary>
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.AmazonSWA.AmazonSWAAccountID = AccountId;

		public IAmazonSWAAccountEntity AsReadOnly() => this;
		public IAmazonSWAAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
