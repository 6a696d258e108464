/*
 * Snapshots a DHL eCommerce shipping profile, keeping its mostly nullable settings and a read-only
 * form of its linked shipping profile. The linked profile is converted with the same objectMap, so
 * one conversion pass shares a single map across the whole graph.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a DhlEcommerceProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyDhlEcommerceProfileEntity : IDhlEcommerceProfileEntity
	{
		internal protected ReadOnlyDhlEcommerceProfileEntity(IDhlEcommerceProfileEntity source, IDictionary<object, object> objectMap)
		{
			// Comes before ShippingProfile is converted, so the nested conversion below runs with
			// this copy already registered under its source.
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			// ?. leaves ShippingProfile null when the source has none; otherwise the result of the
			// source profile's AsReadOnly(objectMap) is stored as returned.
			ShippingProfile = source.ShippingProfile?.AsReadOnly(objectMap);
			DhlEcommerceAccountID = source.DhlEcommerceAccountID;
			Service = source.Service;
			DeliveryDutyPaid = source.DeliveryDutyPaid;
			NonMachinable = source.NonMachinable;
			SaturdayDelivery = source.SaturdayDelivery;
			Contents = source.Contents;
			NonDelivery = source.NonDelivery;
			ResidentialDelivery = source.ResidentialDelivery;
			CustomsRecipientTin = source.CustomsRecipientTin;
			CustomsTaxIdType = source.CustomsTaxIdType;
			CustomsTinIssuingAuthority = source.CustomsTinIssuingAuthority;
			PackagingType = source.PackagingType;
			Reference1 = source.Reference1;
			AncillaryEndorsement = source.AncillaryEndorsement;
		}

		public long ShippingProfileID { get; }
		/// <summary>
		/// Nullable values are copied as they are, so an unset setting on the source stays null
		/// here rather than taking a default.
		/// </summary>
		public System.Nullable<long> DhlEcommerceAccountID { get; }
		public System.Nullable<int> Service { get; }
		public System.Nullable<bool> DeliveryDutyPaid { get; }
		public System.Nullable<bool> NonMachinable { get; }
		public System.Nullable<bool> SaturdayDelivery { get; }
		public System.Nullable<int> Contents { get; }
		public System.Nullable<int> NonDelivery { get; }
		public System.Nullable<bool> ResidentialDelivery { get; }
		public string CustomsRecipientTin { get; }
		public System.Nullable<int> CustomsTaxIdType { get; }
		public string CustomsTinIssuingAuthority { get; }
		public System.Nullable<int> PackagingType { get; }
		public string Reference1 { get; }
		public System.Nullable<int> AncillaryEndorsement { get; }

		public IShippingProfileEntity ShippingProfile { get; }

		public IDhlEcommerceProfileEntity AsReadOnly() => this;
		public IDhlEcommerceProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
