using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity IParcelProfileEntity</summary>
	public partial class IParcelProfileFields
	{
		/// <summary>Creates a new IParcelProfileFields.ParcelProfileID for use in a predicate or sort.</summary>
		public static EntityField2 ParcelProfileID { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.ParcelProfileID); } }

		/// <summary>Creates a new IParcelProfileFields.ProfileID for use in a predicate or sort.</summary>
		public static EntityField2 ProfileID { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.ProfileID); } }

		/// <summary>Creates a new IParcelProfileFields.NumPackages for use in a predicate or sort.</summary>
		public static EntityField2 NumPackages { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.NumPackages); } }

		/// <summary>Creates a new IParcelProfileFields.Description for use in a predicate or sort.</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.Description); } }

		/// <summary>Creates a new IParcelProfileFields.Weight for use in a predicate or sort.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.Weight); } }

		/// <summary>Creates a new IParcelProfileFields.Dimensions for use in a predicate or sort.</summary>
		public static EntityField2 Dimensions { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.Dimensions); } }

		/// <summary>Creates a new IParcelProfileFields.InsuranceValue for use in a predicate or sort.</summary>
		public static EntityField2 InsuranceValue { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.InsuranceValue); } }

		/// <summary>Creates a new IParcelProfileFields.DimensionsProfileName for use in a predicate or sort.</summary>
		public static EntityField2 DimensionsProfileName { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.DimensionsProfileName); } }

		/// <summary>Creates a new IParcelProfileFields.IParcelAccountID for use in a predicate or sort.</summary>
		public static EntityField2 IParcelAccountID { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.IParcelAccountID); } }

		/// <summary>Creates a new IParcelProfileFields.Service for use in a predicate or sort.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.Service); } }

		/// <summary>Creates a new IParcelProfileFields.Reference for use in a predicate or sort.</summary>
		public static EntityField2 Reference { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.Reference); } }

		/// <summary>Creates a new IParcelProfileFields.TrackByEmail for use in a predicate or sort.</summary>
		public static EntityField2 TrackByEmail { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.TrackByEmail); } }

		/// <summary>Creates a new IParcelProfileFields.IsDeliveryDutyPaid for use in a predicate or sort.</summary>
		public static EntityField2 IsDeliveryDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.IsDeliveryDutyPaid); } }

		/// <summary>Creates a new IParcelProfileFields.SkuAndQuantities for use in a predicate or sort.</summary>
		public static EntityField2 SkuAndQuantities { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.SkuAndQuantities); } }

		/// <summary>Creates a new IParcelProfileFields.TrackBySMS for use in a predicate or sort.</summary>
		public static EntityField2 TrackBySMS { get { return (EntityField2)EntityFieldFactory.Create(IParcelProfileFieldIndex.TrackBySMS); } }
	}
}
