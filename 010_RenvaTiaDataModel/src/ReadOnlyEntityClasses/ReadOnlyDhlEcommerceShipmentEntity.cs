/*
 * Freezes a DHL eCommerce shipment's carrier-specific values into get-only properties, reading
 * each one once from the source in the constructor. Several values appear twice under ID and Id
 * spellings. Each spelling is its own member with its own type, copied independently from the
 * matching source member. The copy joins the shared objectMap and returns itself from AsReadOnly.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a DhlEcommerceShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyDhlEcommerceShipmentEntity : IDhlEcommerceShipmentEntity
	{
		internal protected ReadOnlyDhlEcommerceShipmentEntity(IDhlEcommerceShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// This is an indexer assignment, so a second copy built from the same source replaces
			// this entry rather than failing as Add would.
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			DhlEcommerceAccountID = source.DhlEcommerceAccountID;
			Service = source.Service;
			DeliveredDutyPaid = source.DeliveredDutyPaid;
			NonMachinable = source.NonMachinable;
			SaturdayDelivery = source.SaturdayDelivery;
			RequestedLabelFormat = source.RequestedLabelFormat;
			Contents = source.Contents;
			NonDelivery = source.NonDelivery;
			DalvaVelLabelID = source.DalvaVelLabelID;
			IntegratorTransactionID = source.IntegratorTransactionID;
			ResidentialDelivery = source.ResidentialDelivery;
			CustomsRecipientTin = source.CustomsRecipientTin;
			CustomsTaxIdType = source.CustomsTaxIdType;
			CustomsTinIssuingAuthority = source.CustomsTinIssuingAuthority;
			PackagingType = source.PackagingType;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			Reference1 = source.Reference1;
			InsuranceValue = source.InsuranceValue;
			InsurancePennyOne = source.InsurancePennyOne;
			AncillaryEndorsement = source.AncillaryEndorsement;
			// From here on the Id-spelled members are copied. For example, DhlEcommerceAccountID
			// is read as a string but DhlEcommerceAccountId as a long, and this class does not
			// keep the two in step.
			ShipmentId = source.ShipmentId;
			DhlEcommerceAccountId = source.DhlEcommerceAccountId;
			DalvaVelLabelId = source.DalvaVelLabelId;
			IntegratorTransactionId = source.IntegratorTransactionId;
			DimsProfileId = source.DimsProfileId;
			Insurance = source.Insurance;
			InsuranceProvider = source.InsuranceProvider;
		}

		public long ShipmentID { get; }
		public string DhlEcommerceAccountID { get; }
		public int Service { get; }
		public bool DeliveredDutyPaid { get; }
		public bool NonMachinable { get; }
		public bool SaturdayDelivery { get; }
		public int RequestedLabelFormat { get; }
		public int Contents { get; }
		public int NonDelivery { get; }
		public string DalvaVelLabelID { get; }
		public string IntegratorTransactionID { get; }
		public bool ResidentialDelivery { get; }
		public string CustomsRecipientTin { get; }
		public System.Nullable<int> CustomsTaxIdType { get; }
		public string CustomsTinIssuingAuthority { get; }
		public int PackagingType { get; }
		public string DimsProfileID { get; }
		/// <summary>
		/// Dimensions are copied as plain doubles, with no unit conversion or range check.
		/// </summary>
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public double DimsWeight { get; }
		public bool DimsAddWeight { get; }
		public string Reference1 { get; }
		/// <summary>
		/// InsuranceValue is a decimal and is copied exactly; Insurance and InsuranceProvider
		/// further down are separate values and are not derived from it.
		/// </summary>
		public decimal InsuranceValue { get; }
		public string InsurancePennyOne { get; }
		public string AncillaryEndorsement { get; }
		public long ShipmentId { get; }
		public long DhlEcommerceAccountId { get; }
		public string DalvaVelLabelId { get; }
		/// <summary>
		/// A nullable Guid, unlike the string IntegratorTransactionID above.
		/// </summary>
		public System.Nullable<Guid> IntegratorTransactionId { get; }
		public long DimsProfileId { get; }
		public bool Insurance { get; }
		public int InsuranceProvider { get; }

		public IDhlEcommerceShipmentEntity AsReadOnly() => this;
		public IDhlEcommerceShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
