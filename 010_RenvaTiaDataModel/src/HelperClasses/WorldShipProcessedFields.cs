using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity WorldShipProcessedEntity</summary>
	public partial class WorldShipProcessedFields
	{
		/// <summary>Creates a new WorldShipProcessedFields.WorldShipProcessedID for use in a predicate or sort.</summary>
		public static EntityField2 WorldShipProcessedID { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.WorldShipProcessedID); } }

		/// <summary>Creates a new WorldShipProcessedFields.ShipmentID for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.ShipmentID); } }

		/// <summary>Creates a new WorldShipProcessedFields.RowVersion for use in a predicate or sort.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.RowVersion); } }

		/// <summary>Creates a new WorldShipProcessedFields.PublishedCharges for use in a predicate or sort.</summary>
		public static EntityField2 PublishedCharges { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.PublishedCharges); } }

		/// <summary>Creates a new WorldShipProcessedFields.NegotiatedCharges for use in a predicate or sort.</summary>
		public static EntityField2 NegotiatedCharges { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.NegotiatedCharges); } }

		/// <summary>Creates a new WorldShipProcessedFields.TrackingNumber for use in a predicate or sort.</summary>
		public static EntityField2 TrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.TrackingNumber); } }

		/// <summary>Creates a new WorldShipProcessedFields.UspsTrackingNumber for use in a predicate or sort.</summary>
		public static EntityField2 UspsTrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.UspsTrackingNumber); } }

		/// <summary>Creates a new WorldShipProcessedFields.ServiceType for use in a predicate or sort.</summary>
		public static EntityField2 ServiceType { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.ServiceType); } }

		/// <summary>Creates a new WorldShipProcessedFields.PackageType for use in a predicate or sort.</summary>
		public static EntityField2 PackageType { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.PackageType); } }

		/// <summary>Creates a new WorldShipProcessedFields.UpsPackageID for use in a predicate or sort.</summary>
		public static EntityField2 UpsPackageID { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.UpsPackageID); } }

		/// <summary>Creates a new WorldShipProcessedFields.DeclaredValueAmount for use in a predicate or sort.</summary>
		public static EntityField2 DeclaredValueAmount { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.DeclaredValueAmount); } }

		/// <summary>Creates a new WorldShipProcessedFields.DeclaredValueOption for use in a predicate or sort.</summary>
		public static EntityField2 DeclaredValueOption { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.DeclaredValueOption); } }

		/// <summary>Creates a new WorldShipProcessedFields.WorldShipShipmentID for use in a predicate or sort.</summary>
		public static EntityField2 WorldShipShipmentID { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.WorldShipShipmentID); } }

		/// <summary>Creates a new WorldShipProcessedFields.VoidIndicator for use in a predicate or sort.</summary>
		public static EntityField2 VoidIndicator { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.VoidIndicator); } }

		/// <summary>Creates a new WorldShipProcessedFields.NumberOfPackages for use in a predicate or sort.</summary>
		public static EntityField2 NumberOfPackages { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.NumberOfPackages); } }

		/// <summary>Creates a new WorldShipProcessedFields.LeadTrackingNumber for use in a predicate or sort.</summary>
		public static EntityField2 LeadTrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.LeadTrackingNumber); } }

		/// <summary>Creates a new WorldShipProcessedFields.ShipmentIdCalculated for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentIdCalculated { get { return (EntityField2)EntityFieldFactory.Create(global::RenvaTia.Data.Model.WorldShipProcessedFieldIndex.ShipmentIdCalculated); } }

	}
}
