/*
 * Holds an immutable copy of a DHL Express shipping profile, copying each setting once from the
 * source into get-only properties. Unlike the eCommerce profile copy, it carries no linked
 * shipping profile, so the objectMap is used only to record this instance. AsReadOnly returns the
 * instance itself.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a DhlExpressProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyDhlExpressProfileEntity : IDhlExpressProfileEntity
	{
		internal protected ReadOnlyDhlExpressProfileEntity(IDhlExpressProfileEntity source, IDictionary<object, object> objectMap)
		{
			// Written before the copying starts, so if a source getter throws, the map still holds
			// this partly built instance.
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			DhlExpressAccountID = source.DhlExpressAccountID;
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
			DhlExpressProfileID = source.DhlExpressProfileID;
			ProfileID = source.ProfileID;
			ServiceType = source.ServiceType;
			DryIce = source.DryIce;
			DimsAddWeight = source.DimsAddWeight;
			DimsWeight = source.DimsWeight;
			DryIceEnabled = source.DryIceEnabled;
			DryIceWeight = source.DryIceWeight;
			DryIceRegulationSet = source.DryIceRegulationSet;
			DryIceWeightUnitOfMeasure = source.DryIceWeightUnitOfMeasure;
		}

		public long ShippingProfileID { get; }
		/// <summary>
		/// The shared settings are nullable, so an unset value on the source stays null. The later
		/// DhlExpress-specific ones, such as the dry ice fields, are plain strings copied verbatim,
		/// null included.
		/// </summary>
		public System.Nullable<long> DhlExpressAccountID { get; }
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
		public string DhlExpressProfileID { get; }
		public string ProfileID { get; }
		public string ServiceType { get; }
		public string DryIce { get; }
		public string DimsAddWeight { get; }
		public string DimsWeight { get; }
		public string DryIceEnabled { get; }
		public string DryIceWeight { get; }
		public string DryIceRegulationSet { get; }
		public string DryIceWeightUnitOfMeasure { get; }

		/// <summary>
		/// Both overloads ignore the map and return this, so converting this copy again never
		/// creates another.
		/// </summary>
		public IDhlExpressProfileEntity AsReadOnly() => this;
		public IDhlExpressProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
