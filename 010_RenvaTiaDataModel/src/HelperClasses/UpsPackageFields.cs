using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsPackageEntity</summary>
	public partial class UpsPackageFields
	{
		/// <summary>Creates a new UpsPackageFields.UpsPackageID for use in a predicate or sort.</summary>
		public static EntityField2 UpsPackageID { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.UpsPackageID); } }

		/// <summary>Creates a new UpsPackageFields.ShipmentID for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.ShipmentID); } }

		/// <summary>Creates a new UpsPackageFields.PackagingType for use in a predicate or sort.</summary>
		public static EntityField2 PackagingType { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.PackagingType); } }

		/// <summary>Creates a new UpsPackageFields.Weight for use in a predicate or sort.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.Weight); } }

		/// <summary>Creates a new UpsPackageFields.DimsProfileID for use in a predicate or sort.</summary>
		public static EntityField2 DimsProfileID { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DimsProfileID); } }

		/// <summary>Creates a new UpsPackageFields.DimsLength for use in a predicate or sort.</summary>
		public static EntityField2 DimsLength { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DimsLength); } }

		/// <summary>Creates a new UpsPackageFields.DimsWidth for use in a predicate or sort.</summary>
		public static EntityField2 DimsWidth { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DimsWidth); } }

		/// <summary>Creates a new UpsPackageFields.DimsHeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsHeight { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DimsHeight); } }

		/// <summary>Creates a new UpsPackageFields.DimsWeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsWeight { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DimsWeight); } }

		/// <summary>Creates a new UpsPackageFields.DimsAddWeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsAddWeight { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DimsAddWeight); } }

		/// <summary>Creates a new UpsPackageFields.Insurance for use in a predicate or sort.</summary>
		public static EntityField2 Insurance { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.Insurance); } }

		/// <summary>Creates a new UpsPackageFields.InsuranceValue for use in a predicate or sort.</summary>
		public static EntityField2 InsuranceValue { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.InsuranceValue); } }

		/// <summary>Creates a new UpsPackageFields.InsurancePennyOne for use in a predicate or sort.</summary>
		public static EntityField2 InsurancePennyOne { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.InsurancePennyOne); } }

		/// <summary>Creates a new UpsPackageFields.DeclaredValue for use in a predicate or sort.</summary>
		public static EntityField2 DeclaredValue { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DeclaredValue); } }

		/// <summary>Creates a new UpsPackageFields.TrackingNumber for use in a predicate or sort.</summary>
		public static EntityField2 TrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.TrackingNumber); } }

		/// <summary>Creates a new UpsPackageFields.UspsTrackingNumber for use in a predicate or sort.</summary>
		public static EntityField2 UspsTrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.UspsTrackingNumber); } }

		/// <summary>Creates a new UpsPackageFields.AdditionalHandlingEnabled for use in a predicate or sort.</summary>
		public static EntityField2 AdditionalHandlingEnabled { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.AdditionalHandlingEnabled); } }

		/// <summary>Creates a new UpsPackageFields.VerbalConfirmationEnabled for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationEnabled { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.VerbalConfirmationEnabled); } }

		/// <summary>Creates a new UpsPackageFields.VerbalConfirmationName for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationName { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.VerbalConfirmationName); } }

		/// <summary>Creates a new UpsPackageFields.VerbalConfirmationPhone for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationPhone { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.VerbalConfirmationPhone); } }

		/// <summary>Creates a new UpsPackageFields.VerbalConfirmationPhoneExtension for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationPhoneExtension { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.VerbalConfirmationPhoneExtension); } }

		/// <summary>Creates a new UpsPackageFields.DryIceEnabled for use in a predicate or sort.</summary>
		public static EntityField2 DryIceEnabled { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DryIceEnabled); } }

		/// <summary>Creates a new UpsPackageFields.DryIceRegulationSet for use in a predicate or sort.</summary>
		public static EntityField2 DryIceRegulationSet { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DryIceRegulationSet); } }

		/// <summary>Creates a new UpsPackageFields.DryIceWeight for use in a predicate or sort.</summary>
		public static EntityField2 DryIceWeight { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DryIceWeight); } }

		/// <summary>Creates a new UpsPackageFields.DryIceIsForMedicalUse for use in a predicate or sort.</summary>
		public static EntityField2 DryIceIsForMedicalUse { get { return (EntityField2)EntityFieldFactory.Create(UpsPackageFieldIndex.DryIceIsForMedicalUse); } }

	}
}
