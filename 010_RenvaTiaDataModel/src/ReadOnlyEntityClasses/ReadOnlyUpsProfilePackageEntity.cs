/*
 * Takes an immutable snapshot of the package settings in a shipping profile. The base
 * package-profile snapshot is built first from the same source and object map, and then the
 * package-specific values are copied here. Almost every value is nullable, and null passes through
 * unchanged, so a field left empty in the source stays null in the copy.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UpsProfilePackageEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUpsProfilePackageEntity : ReadOnlyPackageProfileEntity, IUpsProfilePackageEntity
	{
		/// <summary>
		/// The source is handed to the base constructor as IPackageProfileEntity. Base and derived
		/// members both come from this one source object.
		/// </summary>
		internal protected ReadOnlyUpsProfilePackageEntity(IUpsProfilePackageEntity source, IDictionary<object, object> objectMap) : base((IPackageProfileEntity) source, objectMap)
		{
			// The base constructor shares this instance, so any entry it may have made under the
			// same source already refers to this object, and this assignment keeps it so.
			objectMap[source] = this;
			// PackageProfileID_PackageProfile and PackageProfileID are separate properties and are
			// copied independently. A nullable one is not filled from the other.
			PackageProfileID_PackageProfile = source.PackageProfileID_PackageProfile;
			ShippingProfileID = source.ShippingProfileID;
			Weight = source.Weight;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			PackageProfileID = source.PackageProfileID;
			PackagingType = source.PackagingType;
			AdditionalHandlingEnabled = source.AdditionalHandlingEnabled;
			VerbalConfirmationEnabled = source.VerbalConfirmationEnabled;
			VerbalConfirmationName = source.VerbalConfirmationName;
			VerbalConfirmationPhone = source.VerbalConfirmationPhone;
			VerbalConfirmationPhoneExtension = source.VerbalConfirmationPhoneExtension;
			DryIceEnabled = source.DryIceEnabled;
			DryIceRegulationSet = source.DryIceRegulationSet;
			DryIceWeight = source.DryIceWeight;
			DryIceIsForMedicalUse = source.DryIceIsForMedicalUse;
		}

		public System.Nullable<long> PackageProfileID_PackageProfile { get; }
		public long ShippingProfileID { get; }
		/// <summary>
		/// A null Weight is stored as null, not as zero, so a reader can tell "not set" apart from
		/// a weight of 0.
		/// </summary>
		public System.Nullable<double> Weight { get; }
		public System.Nullable<long> DimsProfileID { get; }
		public System.Nullable<double> DimsLength { get; }
		public System.Nullable<double> DimsWidth { get; }
		public System.Nullable<double> DimsHeight { get; }
		public System.Nullable<double> DimsWeight { get; }
		public System.Nullable<double> DimsAddWeight { get; }
		public long PackageProfileID { get; }
		public System.Nullable<int> PackagingType { get; }
		public System.Nullable<bool> AdditionalHandlingEnabled { get; }
		public System.Nullable<bool> VerbalConfirmationEnabled { get; }
		public string VerbalConfirmationName { get; }
		public string VerbalConfirmationPhone { get; }
		public string VerbalConfirmationPhoneExtension { get; }
		public System.Nullable<bool> DryIceEnabled { get; }
		/// <summary>
		/// This is a bool? here, whereas the package snapshot holds an int under the same name. The
		/// two are not interchangeable.
		/// </summary>
		public System.Nullable<bool> DryIceRegulationSet { get; }
		public System.Nullable<double> DryIceWeight { get; }
		public System.Nullable<bool> DryIceIsForMedicalUse { get; }

		/// <summary>
		/// Returns this instance, because the snapshot is already read-only.
		/// </summary>
		public IUpsProfilePackageEntity AsReadOnly() => this;
		public IUpsProfilePackageEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
