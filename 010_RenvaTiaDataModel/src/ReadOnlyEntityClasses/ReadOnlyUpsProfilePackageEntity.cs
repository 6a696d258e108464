using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UpsProfilePackageEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUpsProfilePackageEntity : IUpsProfilePackageEntity
	{
		internal protected ReadOnlyUpsProfilePackageEntity(IUpsProfilePackageEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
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

		public string PackageProfileID_PackageProfile { get; }
		public string ShippingProfileID { get; }
		public string Weight { get; }
		public string DimsProfileID { get; }
		public string DimsLength { get; }
		public string DimsWidth { get; }
		public string DimsHeight { get; }
		public string DimsWeight { get; }
		public string DimsAddWeight { get; }
		public long PackageProfileID { get; }
		public string PackagingType { get; }
		public string AdditionalHandlingEnabled { get; }
		public string VerbalConfirmationEnabled { get; }
		public string VerbalConfirmationName { get; }
		public string VerbalConfirmationPhone { get; }
		public string VerbalConfirmationPhoneExtension { get; }
		public string DryIceEnabled { get; }
		public System.Nullable<bool> DryIceRegulationSet { get; }
		public System.Nullable<double> DryIceWeight { get; }
		public System.Nullable<bool> DryIceIsForMedicalUse { get; }

		public IUpsProfilePackageEntity AsReadOnly() => this;
		public IUpsProfilePackageEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
