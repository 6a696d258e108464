/*
 * Takes a snapshot of a shipping profile and exposes it only through getters. Scalar settings are
 * copied as they are, while each carrier sub-profile and every package is converted through
 * AsReadOnly with the shared object map. A package that is a UPS package profile goes through its
 * own AsReadOnly overload, and the explicit cast gives both branches of the conditional the common
 * type IPackageProfileEntity. The packages are gathered into a list once, and a null collection is
 * left null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShippingProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShippingProfileEntity : IShippingProfileEntity
	{
		internal protected ReadOnlyShippingProfileEntity(IShippingProfileEntity source, IDictionary<object, object> objectMap)
		{
			// This copy is registered before any sub-profile or package is converted, so the map
			// already holds it while those conversions run.
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			// The copy holds the same array the source's getter returns; no clone is made here.
			RowVersion = source.RowVersion;
			Name = source.Name;
			ShipmentType = source.ShipmentType;
			ShipmentTypePrimary = source.ShipmentTypePrimary;
			OriginID = source.OriginID;
			Insurance = source.Insurance;
			InsuranceInitialValueSource = source.InsuranceInitialValueSource;
			InsuranceInitialValueAmount = source.InsuranceInitialValueAmount;
			ReturnShipment = source.ReturnShipment;
			RequestedLabelFormat = source.RequestedLabelFormat;
			IncludeReturn = source.IncludeReturn;
			ApplyReturnProfile = source.ApplyReturnProfile;
			ReturnProfileID = source.ReturnProfileID;
			MovementIndicator = source.MovementIndicator;
			// Settings is a byte array taken over by reference, in the same way as RowVersion.
			Settings = source.Settings;
			ShipSense = source.ShipSense;
			ShipmentTypeSettingsProfileID = source.ShipmentTypeSettingsProfileID;
			Weight = source.Weight;
			ShipBillFirstName = source.ShipBillFirstName;
			PackageCount = source.PackageCount;
			ShipBillLastName = source.ShipBillLastName;
			ShipBillCompany = source.ShipBillCompany;
			PrintOutputRuleID = source.PrintOutputRuleID;
			// Each carrier sub-profile is null when the source has none. Otherwise its read-only
			// form is built with the same map.
			Postal = source.Postal?.AsReadOnly(objectMap);
			FedEx = source.FedEx?.AsReadOnly(objectMap);
			Ups = source.Ups?.AsReadOnly(objectMap);
			OnTrac = source.OnTrac?.AsReadOnly(objectMap);
			IParcel = source.IParcel?.AsReadOnly(objectMap);
			DhlExpress = source.DhlExpress?.AsReadOnly(objectMap);
			// a UPS package's copy keeps its UPS fields
			Packages = source.Packages?.Select(p => p is IUpsProfilePackageEntity ups ? (IPackageProfileEntity) ups.AsReadOnly(objectMap) : p.AsReadOnly(objectMap)).ToList();
		}

		public long ShippingProfileID { get; }
		public byte[] RowVersion { get; }
		public string Name { get; }
		/// <summary>
		/// Nullable members stay null when the source has no value; nothing here fills in defaults.
		/// </summary>
		public System.Nullable<RenvaTia.Shipping.ShipmentTypeCode> ShipmentType { get; }
		public bool ShipmentTypePrimary { get; }
		public System.Nullable<long> OriginID { get; }
		public string Insurance { get; }
		public string InsuranceInitialValueSource { get; }
		public string InsuranceInitialValueAmount { get; }
		public System.Nullable<int> ReturnShipment { get; }
		public System.Nullable<int> RequestedLabelFormat { get; }
		public string IncludeReturn { get; }
		public string ApplyReturnProfile { get; }
		public string ReturnProfileID { get; }
		public string MovementIndicator { get; }
		public byte[] Settings { get; }
		public bool ShipSense { get; }
		public System.Nullable<long> ShipmentTypeSettingsProfileID { get; }
		public System.Nullable<decimal> Weight { get; }
		public System.Nullable<bool> ShipBillFirstName { get; }
		public System.Nullable<int> PackageCount { get; }
		public System.Nullable<bool> ShipBillLastName { get; }
		public System.Nullable<bool> ShipBillCompany { get; }
		public System.Nullable<long> PrintOutputRuleID { get; }
		public IPostalProfileEntity Postal { get; }
		public IFedExProfileEntity FedEx { get; }
		public IUpsProfileEntity Ups { get; }
		public IOnTracProfileEntity OnTrac { get; }
		public IIParcelProfileEntity IParcel { get; }
		public IDhlExpressProfileEntity DhlExpress { get; }
		public IEnumerable<IPackageProfileEntity> Packages { get; }

		public IShippingProfileEntity AsReadOnly() => this;
		public IShippingProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
