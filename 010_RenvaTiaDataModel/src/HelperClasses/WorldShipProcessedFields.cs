using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity WorldShipProcessedEntity</summary>
	public partial class WorldShipProcessedFields
	{
		/// <summary>Creates a new WorldShipProcessedFields.WorldShipProcessedID for use in a predicate or sort.</summary>
		public static EntityField2 WorldShipProcessedID { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.WorldShipProcessedID); } }

		/// <summary>Creates a new WorldShipProcessedFields.FormType for use in a predicate or sort.</summary>
		public static EntityField2 FormType { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.FormType); } }

		/// <summary>Creates a new WorldShipProcessedFields.FormGroupId for use in a predicate or sort.</summary>
		public static EntityField2 FormGroupId { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.FormGroupId); } }

		/// <summary>Creates a new WorldShipProcessedFields.FormVersion for use in a predicate or sort.</summary>
		public static EntityField2 FormVersion { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.FormVersion); } }

		/// <summary>Creates a new WorldShipProcessedFields.FormDisplayed for use in a predicate or sort.</summary>
		public static EntityField2 FormDisplayed { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.FormDisplayed); } }

		/// <summary>Creates a new WorldShipProcessedFields.FormPrinted for use in a predicate or sort.</summary>
		public static EntityField2 FormPrinted { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.FormPrinted); } }

		/// <summary>Creates a new WorldShipProcessedFields.PromptForFormCompletion for use in a predicate or sort.</summary>
		public static EntityField2 PromptForFormCompletion { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.PromptForFormCompletion); } }

		/// <summary>Creates a new WorldShipProcessedFields.EmailFormToShipper for use in a predicate or sort.</summary>
		public static EntityField2 EmailFormToShipper { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.EmailFormToShipper); } }

		/// <summary>Creates a new WorldShipProcessedFields.EmailFormToUPS for use in a predicate or sort.</summary>
		public static EntityField2 EmailFormToUPS { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.EmailFormToUPS); } }

		/// <summary>Creates a new WorldShipProcessedFields.FaxFormToShipper for use in a predicate or sort.</summary>
		public static EntityField2 FaxFormToShipper { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.FaxFormToShipper); } }

		/// <summary>Creates a new WorldShipProcessedFields.FaxFormToUPS for use in a predicate or sort.</summary>
		public static EntityField2 FaxFormToUPS { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.FaxFormToUPS); } }

		/// <summary>Creates a new WorldShipProcessedFields.PostDataFormToUPS for use in a predicate or sort.</summary>
		public static EntityField2 PostDataFormToUPS { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.PostDataFormToUPS); } }

		/// <summary>Creates a new WorldShipProcessedFields.ActualWeight for use in a predicate or sort.</summary>
		public static EntityField2 ActualWeight { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.ActualWeight); } }

		/// <summary>Creates a new WorldShipProcessedFields.BilledWeight for use in a predicate or sort.</summary>
		public static EntityField2 BilledWeight { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.BilledWeight); } }

		/// <summary>Creates a new WorldShipProcessedFields.TransactionId for use in a predicate or sort.</summary>
		public static EntityField2 TransactionId { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.TransactionId); } }

		/// <summary>Creates a new WorldShipProcessedFields.ShipmentId for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentId { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.ShipmentId); } }

		/// <summary>Creates a new WorldShipProcessedFields.StatusMessage for use in a predicate or sort.</summary>
		public static EntityField2 StatusMessage { get { return (EntityField2)EntityFieldFactory.Create(WorldShipProcessedFieldIndex.StatusMessage); } }

	}
}
