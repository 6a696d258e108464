using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity CarrierAccountEntity</summary>
	public partial class CarrierAccountFields
	{
		/// <summary>Creates a new CarrierAccountFields.CarrierAccountID for use in a predicate or sort.</summary>
		public static EntityField2 CarrierAccountID { get { return (EntityField2)EntityFieldFactory.Create(CarrierAccountFieldIndex.CarrierAccountID); } }

		/// <summary>Creates a new CarrierAccountFields.CarrierTypeCode for use in a predicate or sort.</summary>
		public static EntityField2 CarrierTypeCode { get { return (EntityField2)EntityFieldFactory.Create(CarrierAccountFieldIndex.CarrierTypeCode); } }

		/// <summary>Creates a new CarrierAccountFields.NickName for use in a predicate or sort.</summary>
		public static EntityField2 NickName { get { return (EntityField2)EntityFieldFactory.Create(CarrierAccountFieldIndex.NickName); } }

		/// <summary>Creates a new CarrierAccountFields.DalvaVelCarrierAccountId for use in a predicate or sort.</summary>
		public static EntityField2 DalvaVelCarrierAccountId { get { return (EntityField2)EntityFieldFactory.Create(CarrierAccountFieldIndex.DalvaVelCarrierAccountId); } }

	}
}
