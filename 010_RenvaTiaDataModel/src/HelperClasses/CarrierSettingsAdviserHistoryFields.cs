using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity CarrierSettingsAdviserHistoryEntity</summary>
	public partial class CarrierSettingsAdviserHistoryFields
	{
		/// <summary>Creates a new CarrierSettingsAdviserHistoryFields.CarrierSettingsAdviserHistoryID for use in a predicate or sort.</summary>
		public static EntityField2 CarrierSettingsAdviserHistoryID { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserHistoryFieldIndex.CarrierSettingsAdviserHistoryID); } }

		/// <summary>Creates a new CarrierSettingsAdviserHistoryFields.RowVersion for use in a predicate or sort.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserHistoryFieldIndex.RowVersion); } }

		/// <summary>Creates a new CarrierSettingsAdviserHistoryFields.OrderID for use in a predicate or sort.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserHistoryFieldIndex.OrderID); } }

		/// <summary>Creates a new CarrierSettingsAdviserHistoryFields.CarrierCode for use in a predicate or sort.</summary>
		public static EntityField2 CarrierCode { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserHistoryFieldIndex.CarrierCode); } }

		/// <summary>Creates a new CarrierSettingsAdviserHistoryFields.Message for use in a predicate or sort.</summary>
		public static EntityField2 Message { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserHistoryFieldIndex.Message); } }

	}
}
