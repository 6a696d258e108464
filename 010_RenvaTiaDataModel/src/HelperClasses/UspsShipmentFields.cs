using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UspsShipmentEntity</summary>
	public partial class UspsShipmentFields
	{
		/// <summary>Creates a new UspsShipmentFields.ShipmentID for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.ShipmentID); } }

		/// <summary>Creates a new UspsShipmentFields.UspsAccountID for use in a predicate or sort.</summary>
		public static EntityField2 UspsAccountID { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.UspsAccountID); } }

		/// <summary>Creates a new UspsShipmentFields.HidePostage for use in a predicate or sort.</summary>
		public static EntityField2 HidePostage { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.HidePostage); } }

		/// <summary>Creates a new UspsShipmentFields.RequireFullAddressValidation for use in a predicate or sort.</summary>
		public static EntityField2 RequireFullAddressValidation { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.RequireFullAddressValidation); } }

		/// <summary>Creates a new UspsShipmentFields.IntegratorTransactionID for use in a predicate or sort.</summary>
		public static EntityField2 IntegratorTransactionID { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.IntegratorTransactionID); } }

		/// <summary>Creates a new UspsShipmentFields.UspsTransactionID for use in a predicate or sort.</summary>
		public static EntityField2 UspsTransactionID { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.UspsTransactionID); } }

		/// <summary>Creates a new UspsShipmentFields.OriginalUspsAccountID for use in a predicate or sort.</summary>
		public static EntityField2 OriginalUspsAccountID { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.OriginalUspsAccountID); } }

		/// <summary>Creates a new UspsShipmentFields.ScanFormBatchID for use in a predicate or sort.</summary>
		public static EntityField2 ScanFormBatchID { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.ScanFormBatchID); } }

		/// <summary>Creates a new UspsShipmentFields.RequestedLabelFormat for use in a predicate or sort.</summary>
		public static EntityField2 RequestedLabelFormat { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.RequestedLabelFormat); } }

		/// <summary>Creates a new UspsShipmentFields.RateShop for use in a predicate or sort.</summary>
		public static EntityField2 RateShop { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.RateShop); } }

		/// <summary>Creates a new UspsShipmentFields.Insurance for use in a predicate or sort.</summary>
		public static EntityField2 Insurance { get { return (EntityField2)EntityFieldFactory.Create(UspsShipmentFieldIndex.Insurance); } }

	}
}
