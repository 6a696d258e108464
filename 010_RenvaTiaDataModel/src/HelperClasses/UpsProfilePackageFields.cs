using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UpsProfilePackageEntity</summary>
	public partial class UpsProfilePackageFields
	{
		/// <summary>Creates a new UpsProfilePackageFields.PackageProfileID_PackageProfile for use in a predicate or sort.</summary>
		public static EntityField2 PackageProfileID_PackageProfile { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.PackageProfileID_PackageProfile); } }

		/// <summary>Creates a new UpsProfilePackageFields.ShippingProfileID for use in a predicate or sort.</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.ShippingProfileID); } }

		/// <summary>Creates a new UpsProfilePackageFields.Weight for use in a predicate or sort.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.Weight); } }

		/// <summary>Creates a new UpsProfilePackageFields.DimsProfileID for use in a predicate or sort.</summary>
		public static EntityField2 DimsProfileID { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DimsProfileID); } }

		/// <summary>Creates a new UpsProfilePackageFields.DimsLength for use in a predicate or sort.</summary>
		public static EntityField2 DimsLength { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DimsLength); } }

		/// <summary>Creates a new UpsProfilePackageFields.DimsWidth for use in a predicate or sort.</summary>
		public static EntityField2 DimsWidth { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DimsWidth); } }

		/// <summary>Creates a new UpsProfilePackageFields.DimsHeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsHeight { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DimsHeight); } }

		/// <summary>Creates a new UpsProfilePackageFields.DimsWeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsWeight { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DimsWeight); } }

		/// <summary>Creates a new UpsProfilePackageFields.DimsAddWeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsAddWeight { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DimsAddWeight); } }

		/// <summary>Creates a new UpsProfilePackageFields.PackageProfileID for use in a predicate or sort.</summary>
		public static EntityField2 PackageProfileID { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.PackageProfileID); } }

		/// <summary>Creates a new UpsProfilePackageFields.PackagingType for use in a predicate or sort.</summary>
		public static EntityField2 PackagingType { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.PackagingType); } }

		/// <summary>Creates a new UpsProfilePackageFields.AdditionalHandlingEnabled for use in a predicate or sort.</summary>
		public static EntityField2 AdditionalHandlingEnabled { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.AdditionalHandlingEnabled); } }

		/// <summary>Creates a new UpsProfilePackageFields.VerbalConfirmationEnabled for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationEnabled { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.VerbalConfirmationEnabled); } }

		/// <summary>Creates a new UpsProfilePackageFields.VerbalConfirmationName for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationName { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.VerbalConfirmationName); } }

		/// <summary>Creates a new UpsProfilePackageFields.VerbalConfirmationPhone for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationPhone { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.VerbalConfirmationPhone); } }

		/// <summary>Creates a new UpsProfilePackageFields.VerbalConfirmationPhoneExtension for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationPhoneExtension { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.VerbalConfirmationPhoneExtension); } }

		/// <summary>Creates a new UpsProfilePackageFields.DryIceEnabled for use in a predicate or sort.</summary>
		public static EntityField2 DryIceEnabled { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DryIceEnabled); } }

		/// <summary>Creates a new UpsProfilePackageFields.DryIceRegulationSet for use in a predicate or sort.</summary>
		public static EntityField2 DryIceRegulationSet { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DryIceRegulationSet); } }

		/// <summary>Creates a new UpsProfilePackageFields.DryIceWeight for use in a predicate or sort.</summary>
		public static EntityField2 DryIceWeight { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DryIceWeight); } }

		/// <summary>Creates a new UpsProfilePackageFields.DryIceIsForMedicalUse for use in a predicate or sort.</summary>
		public static EntityField2 DryIceIsForMedicalUse { get { return (EntityField2)EntityFieldFactory.Create(UpsProfilePackageFieldIndex.DryIceIsForMedicalUse); } }

	}
}
