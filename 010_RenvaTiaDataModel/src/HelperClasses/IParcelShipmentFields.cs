using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity IParcelShipmentEntity</summary>
	public partial class IParcelShipmentFields
	{
		/// <summary>Creates a new IParcelShipmentFields.ParcelShipmentID for use in a predicate or sort.</summary>
		public static EntityField2 ParcelShipmentID { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.ParcelShipmentID); } }

		/// <summary>Creates a new IParcelShipmentFields.ShipmentID for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.ShipmentID); } }

		/// <summary>Creates a new IParcelShipmentFields.SortIndex for use in a predicate or sort.</summary>
		public static EntityField2 SortIndex { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.SortIndex); } }

		/// <summary>Creates a new IParcelShipmentFields.TrackingNumber for use in a predicate or sort.</summary>
		public static EntityField2 TrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.TrackingNumber); } }

		/// <summary>Creates a new IParcelShipmentFields.UpsDeliveryConfirmation for use in a predicate or sort.</summary>
		public static EntityField2 UpsDeliveryConfirmation { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.UpsDeliveryConfirmation); } }

		/// <summary>Creates a new IParcelShipmentFields.UpsVerbalConfirmation for use in a predicate or sort.</summary>
		public static EntityField2 UpsVerbalConfirmation { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.UpsVerbalConfirmation); } }

		/// <summary>Creates a new IParcelShipmentFields.UpsAdditionalHandling for use in a predicate or sort.</summary>
		public static EntityField2 UpsAdditionalHandling { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.UpsAdditionalHandling); } }

		/// <summary>Creates a new IParcelShipmentFields.UpsM141Authorization for use in a predicate or sort.</summary>
		public static EntityField2 UpsM141Authorization { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.UpsM141Authorization); } }
		/// <summary>Creates a new IParcelShipmentFields.IParcelAccountID for use in a predicate or sort.</summary>
		public static EntityField2 IParcelAccountID { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.IParcelAccountID); } }


		/// <summary>Creates a new IParcelShipmentFields.Service for use in a predicate or sort.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.Service); } }

		/// <summary>Creates a new IParcelShipmentFields.Reference for use in a predicate or sort.</summary>
		public static EntityField2 Reference { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.Reference); } }

		/// <summary>Creates a new IParcelShipmentFields.TrackByEmail for use in a predicate or sort.</summary>
		public static EntityField2 TrackByEmail { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.TrackByEmail); } }

		/// <summary>Creates a new IParcelShipmentFields.TrackBySMS for use in a predicate or sort.</summary>
		public static EntityField2 TrackBySMS { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.TrackBySMS); } }

		/// <summary>Creates a new IParcelShipmentFields.IsDeliveryDutyPaid for use in a predicate or sort.</summary>
		public static EntityField2 IsDeliveryDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(IParcelShipmentFieldIndex.IsDeliveryDutyPaid); } }
	}
}
