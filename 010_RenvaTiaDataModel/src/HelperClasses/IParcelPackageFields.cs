using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity IParcelPackageEntity</summary>
	public partial class IParcelPackageFields
	{
		/// <summary>Creates a new IParcelPackageFields.IParcelPackageID for use in a predicate or sort.</summary>
		public static EntityField2 IParcelPackageID { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.IParcelPackageID); } }

		/// <summary>Creates a new IParcelPackageFields.ParcelPackageID for use in a predicate or sort.</summary>
		public static EntityField2 ParcelPackageID { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.ParcelPackageID); } }

		/// <summary>Creates a new IParcelPackageFields.ShipmentID for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.ShipmentID); } }

		/// <summary>Creates a new IParcelPackageFields.Weight for use in a predicate or sort.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.Weight); } }

		/// <summary>Creates a new IParcelPackageFields.DimsProfileID for use in a predicate or sort.</summary>
		public static EntityField2 DimsProfileID { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.DimsProfileID); } }

		/// <summary>Creates a new IParcelPackageFields.DimsLength for use in a predicate or sort.</summary>
		public static EntityField2 DimsLength { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.DimsLength); } }

		/// <summary>Creates a new IParcelPackageFields.DimsWidth for use in a predicate or sort.</summary>
		public static EntityField2 DimsWidth { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.DimsWidth); } }

		/// <summary>Creates a new IParcelPackageFields.DimsHeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsHeight { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.DimsHeight); } }

		/// <summary>Creates a new IParcelPackageFields.DimsAddWeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsAddWeight { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.DimsAddWeight); } }

		/// <summary>Creates a new IParcelPackageFields.InsuranceValue for use in a predicate or sort.</summary>
		public static EntityField2 InsuranceValue { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.InsuranceValue); } }

		/// <summary>Creates a new IParcelPackageFields.InsurancePennyOne for use in a predicate or sort.</summary>
		public static EntityField2 InsurancePennyOne { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.InsurancePennyOne); } }

		/// <summary>Creates a new IParcelPackageFields.DeclaredValue for use in a predicate or sort.</summary>
		public static EntityField2 DeclaredValue { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.DeclaredValue); } }

		/// <summary>Creates a new IParcelPackageFields.TotalWeight for use in a predicate or sort.</summary>
		public static EntityField2 TotalWeight { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.TotalWeight); } }

		/// <summary>Creates a new IParcelPackageFields.ConsolidatorDeclaredValue for use in a predicate or sort.</summary>
		public static EntityField2 ConsolidatorDeclaredValue { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.ConsolidatorDeclaredValue); } }

		/// <summary>Creates a new IParcelPackageFields.InternalPackagingType for use in a predicate or sort.</summary>
		public static EntityField2 InternalPackagingType { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.InternalPackagingType); } }

		/// <summary>Creates a new IParcelPackageFields.InternalProcessingMemo for use in a predicate or sort.</summary>
		public static EntityField2 InternalProcessingMemo { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.InternalProcessingMemo); } }

		/// <summary>Creates a new IParcelPackageFields.InternalComponents for use in a predicate or sort.</summary>
		public static EntityField2 InternalComponents { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.InternalComponents); } }
		/// <summary>Creates a new IParcelPackageFields.DimsWeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsWeight { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.DimsWeight); } }
		/// <summary>Creates a new IParcelPackageFields.Insurance for use in a predicate or sort.</summary>
		public static EntityField2 Insurance { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.Insurance); } }
		/// <summary>Creates a new IParcelPackageFields.TrackingNumber for use in a predicate or sort.</summary>
		public static EntityField2 TrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.TrackingNumber); } }
		/// <summary>Creates a new IParcelPackageFields.ParcelNumber for use in a predicate or sort.</summary>
		public static EntityField2 ParcelNumber { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.ParcelNumber); } }
		/// <summary>Creates a new IParcelPackageFields.SkuAndQuantities for use in a predicate or sort.</summary>
		public static EntityField2 SkuAndQuantities { get { return (EntityField2)EntityFieldFactory.Create(IParcelPackageFieldIndex.SkuAndQuantities); } }

	}
}
