using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity CarrierSettingsAdviserExclusionEntity</summary>
	public partial class CarrierSettingsAdviserExclusionFields
	{
		/// <summary>Creates a new CarrierSettingsAdviserExclusionFields.CarrierSettingsAdviserExclusionID for use in a predicate or sort.</summary>
		public static EntityField2 CarrierSettingsAdviserExclusionID { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserExclusionFieldIndex.CarrierSettingsAdviserExclusionID); } }

		/// <summary>Creates a new CarrierSettingsAdviserExclusionFields.CarrierSettingsAdviserID for use in a predicate or sort.</summary>
		public static EntityField2 CarrierSettingsAdviserID { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserExclusionFieldIndex.CarrierSettingsAdviserID); } }

		/// <summary>Creates a new CarrierSettingsAdviserExclusionFields.ExclusionsSerialized for use in a predicate or sort.</summary>
		public static EntityField2 ExclusionsSerialized { get { return (EntityField2)EntityFieldFactory.Create(CarrierSettingsAdviserExclusionFieldIndex.ExclusionsSerialized); } }

	}
}
