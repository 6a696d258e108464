using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity AmazonProfileEntity</summary>
	public partial class AmazonProfileFields
	{
		/// <summary>Creates a new AmazonProfileFields.ShippingProfileID for use in a predicate or sort.</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.ShippingProfileID); } }

		/// <summary>Creates a new AmazonProfileFields.DimsProfileID for use in a predicate or sort.</summary>
		public static EntityField2 DimsProfileID { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.DimsProfileID); } }

		/// <summary>Creates a new AmazonProfileFields.DimsLength for use in a predicate or sort.</summary>
		public static EntityField2 DimsLength { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.DimsLength); } }

		/// <summary>Creates a new AmazonProfileFields.DimsWidth for use in a predicate or sort.</summary>
		public static EntityField2 DimsWidth { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.DimsWidth); } }

		/// <summary>Creates a new AmazonProfileFields.DimsHeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsHeight { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.DimsHeight); } }

		/// <summary>Creates a new AmazonProfileFields.DimsWeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsWeight { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.DimsWeight); } }

		/// <summary>Creates a new AmazonProfileFields.DimsAddWeight for use in a predicate or sort.</summary>
		public static EntityField2 DimsAddWeight { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.DimsAddWeight); } }

		/// <summary>Creates a new AmazonProfileFields.DeliveryExperience for use in a predicate or sort.</summary>
		public static EntityField2 DeliveryExperience { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.DeliveryExperience); } }

		/// <summary>Creates a new AmazonProfileFields.Weight for use in a predicate or sort.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(AmazonProfileFieldIndex.Weight); } }

	}
}
