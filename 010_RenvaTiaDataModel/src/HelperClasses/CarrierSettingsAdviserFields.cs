using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity CarrierSettingsAdviserEntity</summary>
	public partial class CarrierSettingsAdviserFields
	{
		/// <summary>Creates a new CarrierSettingsAdviserFields.CarrierSettingsAdviserID for use in a predicate or sort.</summary>
		public static EntityField2 CarrierSettingsAdviserID { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserFieldIndex.CarrierSettingsAdviserID); } }

		/// <summary>Creates a new CarrierSettingsAdviserFields.ShippingProfileID for use in a predicate or sort.</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserFieldIndex.ShippingProfileID); } }

		/// <summary>Creates a new CarrierSettingsAdviserFields.CarrierType for use in a predicate or sort.</summary>
		public static EntityField2 CarrierType { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserFieldIndex.CarrierType); } }

		/// <summary>Creates a new CarrierSettingsAdviserFields.CarrierAccountID for use in a predicate or sort.</summary>
		public static EntityField2 CarrierAccountID { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserFieldIndex.CarrierAccountID); } }

	}
}
