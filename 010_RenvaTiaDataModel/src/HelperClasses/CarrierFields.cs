using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity CarrierEntity</summary>
	public partial class CarrierFields
	{
		/// <summary>Creates a new CarrierFields.CarrierID for use in a predicate or sort.</summary>
		public static EntityField2 CarrierID { get { return (EntityField2)EntityFieldFactory.Create(CarrierFieldIndex.CarrierID); } }

		/// <summary>Creates a new CarrierFields.RowVersion for use in a predicate or sort.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(CarrierFieldIndex.RowVersion); } }

		/// <summary>Creates a new CarrierFields.ShippingProfileRuleID for use in a predicate or sort.</summary>
		public static EntityField2 ShippingProfileRuleID { get { return (EntityField2)EntityFieldFactory.Create(CarrierFieldIndex.ShippingProfileRuleID); } }

		/// <summary>Creates a new CarrierFields.Description for use in a predicate or sort.</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(CarrierFieldIndex.Description); } }

		/// <summary>Creates a new CarrierFields.AccountInformation for use in a predicate or sort.</summary>
		public static EntityField2 AccountInformation { get { return (EntityField2)EntityFieldFactory.Create(CarrierFieldIndex.AccountInformation); } }

		/// <summary>Creates a new CarrierFields.Cost for use in a predicate or sort.</summary>
		public static EntityField2 Cost { get { return (EntityField2)EntityFieldFactory.Create(CarrierFieldIndex.Cost); } }

		/// <summary>Creates a new CarrierFields.RequestedLabelFormat for use in a predicate or sort.</summary>
		public static EntityField2 RequestedLabelFormat { get { return (EntityField2)EntityFieldFactory.Create(CarrierFieldIndex.RequestedLabelFormat); } }

	}
}
