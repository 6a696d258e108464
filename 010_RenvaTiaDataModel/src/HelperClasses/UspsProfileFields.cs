using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UspsProfileEntity</summary>
	public partial class UspsProfileFields
	{
		/// <summary>Creates a new UspsProfileFields.ShippingProfileID for use in a predicate or sort.</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(UspsProfileFieldIndex.ShippingProfileID); } }

		/// <summary>Creates a new UspsProfileFields.UspsAccountID for use in a predicate or sort.</summary>
		public static EntityField2 UspsAccountID { get { return (EntityField2)EntityFieldFactory.Create(UspsProfileFieldIndex.UspsAccountID); } }

		/// <summary>Creates a new UspsProfileFields.HidePostage for use in a predicate or sort.</summary>
		public static EntityField2 HidePostage { get { return (EntityField2)EntityFieldFactory.Create(UspsProfileFieldIndex.HidePostage); } }

		/// <summary>Creates a new UspsProfileFields.RequireFullAddressValidation for use in a predicate or sort.</summary>
		public static EntityField2 RequireFullAddressValidation { get { return (EntityField2)EntityFieldFactory.Create(UspsProfileFieldIndex.RequireFullAddressValidation); } }

		/// <summary>Creates a new UspsProfileFields.RateShop for use in a predicate or sort.</summary>
		public static EntityField2 RateShop { get { return (EntityField2)EntityFieldFactory.Create(UspsProfileFieldIndex.RateShop); } }

	}
}
