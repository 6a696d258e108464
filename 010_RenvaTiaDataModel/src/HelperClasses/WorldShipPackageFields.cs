using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity WorldShipPackageEntity</summary>
	public partial class WorldShipPackageFields
	{
		/// <summary>Creates a new WorldShipPackageFields.UpsPackageID for use in a predicate or sort.</summary>
		public static EntityField2 UpsPackageID { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.UpsPackageID); } }

		/// <summary>Creates a new WorldShipPackageFields.ShipmentID for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.ShipmentID); } }

		/// <summary>Creates a new WorldShipPackageFields.PackageType for use in a predicate or sort.</summary>
		public static EntityField2 PackageType { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.PackageType); } }

		/// <summary>Creates a new WorldShipPackageFields.Weight for use in a predicate or sort.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Weight); } }

		/// <summary>Creates a new WorldShipPackageFields.ReferenceNumber for use in a predicate or sort.</summary>
		public static EntityField2 ReferenceNumber { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.ReferenceNumber); } }

		/// <summary>Creates a new WorldShipPackageFields.ReferenceNumber2 for use in a predicate or sort.</summary>
		public static EntityField2 ReferenceNumber2 { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.ReferenceNumber2); } }

		/// <summary>Creates a new WorldShipPackageFields.CodOption for use in a predicate or sort.</summary>
		public static EntityField2 CodOption { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.CodOption); } }

		/// <summary>Creates a new WorldShipPackageFields.CodAmount for use in a predicate or sort.</summary>
		public static EntityField2 CodAmount { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.CodAmount); } }

		/// <summary>Creates a new WorldShipPackageFields.CodCashOnly for use in a predicate or sort.</summary>
		public static EntityField2 CodCashOnly { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.CodCashOnly); } }

		/// <summary>Creates a new WorldShipPackageFields.DeliveryConfirmation for use in a predicate or sort.</summary>
		public static EntityField2 DeliveryConfirmation { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DeliveryConfirmation); } }

		/// <summary>Creates a new WorldShipPackageFields.DeliveryConfirmationSignature for use in a predicate or sort.</summary>
		public static EntityField2 DeliveryConfirmationSignature { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DeliveryConfirmationSignature); } }

		/// <summary>Creates a new WorldShipPackageFields.DeliveryConfirmationAdult for use in a predicate or sort.</summary>
		public static EntityField2 DeliveryConfirmationAdult { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DeliveryConfirmationAdult); } }

		/// <summary>Creates a new WorldShipPackageFields.Length for use in a predicate or sort.</summary>
		public static EntityField2 Length { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Length); } }

		/// <summary>Creates a new WorldShipPackageFields.Width for use in a predicate or sort.</summary>
		public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Width); } }

		/// <summary>Creates a new WorldShipPackageFields.Height for use in a predicate or sort.</summary>
		public static EntityField2 Height { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Height); } }

		/// <summary>Creates a new WorldShipPackageFields.DeclaredValueAmount for use in a predicate or sort.</summary>
		public static EntityField2 DeclaredValueAmount { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DeclaredValueAmount); } }

		/// <summary>Creates a new WorldShipPackageFields.DeclaredValueOption for use in a predicate or sort.</summary>
		public static EntityField2 DeclaredValueOption { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DeclaredValueOption); } }

		/// <summary>Creates a new WorldShipPackageFields.CN22GoodsType for use in a predicate or sort.</summary>
		public static EntityField2 CN22GoodsType { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.CN22GoodsType); } }

		/// <summary>Creates a new WorldShipPackageFields.CN22Description for use in a predicate or sort.</summary>
		public static EntityField2 CN22Description { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.CN22Description); } }

		/// <summary>Creates a new WorldShipPackageFields.PostalSubClass for use in a predicate or sort.</summary>
		public static EntityField2 PostalSubClass { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.PostalSubClass); } }

		/// <summary>Creates a new WorldShipPackageFields.MIDeliveryConfirmation for use in a predicate or sort.</summary>
		public static EntityField2 MIDeliveryConfirmation { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.MIDeliveryConfirmation); } }

		/// <summary>Creates a new WorldShipPackageFields.QvnOption for use in a predicate or sort.</summary>
		public static EntityField2 QvnOption { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.QvnOption); } }

		/// <summary>Creates a new WorldShipPackageFields.QvnFrom for use in a predicate or sort.</summary>
		public static EntityField2 QvnFrom { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.QvnFrom); } }

		/// <summary>Creates a new WorldShipPackageFields.QvnSubjectLine for use in a predicate or sort.</summary>
		public static EntityField2 QvnSubjectLine { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.QvnSubjectLine); } }

		/// <summary>Creates a new WorldShipPackageFields.QvnMemo for use in a predicate or sort.</summary>
		public static EntityField2 QvnMemo { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.QvnMemo); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn1ShipNotify for use in a predicate or sort.</summary>
		public static EntityField2 Qvn1ShipNotify { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn1ShipNotify); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn1ContactName for use in a predicate or sort.</summary>
		public static EntityField2 Qvn1ContactName { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn1ContactName); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn1Email for use in a predicate or sort.</summary>
		public static EntityField2 Qvn1Email { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn1Email); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn2ShipNotify for use in a predicate or sort.</summary>
		public static EntityField2 Qvn2ShipNotify { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn2ShipNotify); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn2ContactName for use in a predicate or sort.</summary>
		public static EntityField2 Qvn2ContactName { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn2ContactName); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn2Email for use in a predicate or sort.</summary>
		public static EntityField2 Qvn2Email { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn2Email); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn3ShipNotify for use in a predicate or sort.</summary>
		public static EntityField2 Qvn3ShipNotify { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn3ShipNotify); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn3ContactName for use in a predicate or sort.</summary>
		public static EntityField2 Qvn3ContactName { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn3ContactName); } }

		/// <summary>Creates a new WorldShipPackageFields.Qvn3Email for use in a predicate or sort.</summary>
		public static EntityField2 Qvn3Email { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Qvn3Email); } }

		/// <summary>Creates a new WorldShipPackageFields.ShipperRelease for use in a predicate or sort.</summary>
		public static EntityField2 ShipperRelease { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.ShipperRelease); } }

		/// <summary>Creates a new WorldShipPackageFields.AdditionalHandlingEnabled for use in a predicate or sort.</summary>
		public static EntityField2 AdditionalHandlingEnabled { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.AdditionalHandlingEnabled); } }

		/// <summary>Creates a new WorldShipPackageFields.VerbalConfirmationOption for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationOption { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.VerbalConfirmationOption); } }

		/// <summary>Creates a new WorldShipPackageFields.VerbalConfirmationContactName for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationContactName { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.VerbalConfirmationContactName); } }

		/// <summary>Creates a new WorldShipPackageFields.VerbalConfirmationTelephone for use in a predicate or sort.</summary>
		public static EntityField2 VerbalConfirmationTelephone { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.VerbalConfirmationTelephone); } }

		/// <summary>Creates a new WorldShipPackageFields.DryIceRegulationSet for use in a predicate or sort.</summary>
		public static EntityField2 DryIceRegulationSet { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DryIceRegulationSet); } }

		/// <summary>Creates a new WorldShipPackageFields.DryIceWeight for use in a predicate or sort.</summary>
		public static EntityField2 DryIceWeight { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DryIceWeight); } }

		/// <summary>Creates a new WorldShipPackageFields.DryIceMedicalPurpose for use in a predicate or sort.</summary>
		public static EntityField2 DryIceMedicalPurpose { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DryIceMedicalPurpose); } }

		/// <summary>Creates a new WorldShipPackageFields.DryIceOption for use in a predicate or sort.</summary>
		public static EntityField2 DryIceOption { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DryIceOption); } }

		/// <summary>Creates a new WorldShipPackageFields.DryIceWeightUnitOfMeasure for use in a predicate or sort.</summary>
		public static EntityField2 DryIceWeightUnitOfMeasure { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.DryIceWeightUnitOfMeasure); } }

		/// <summary>Creates a new WorldShipPackageFields.Insurance for use in a predicate or sort.</summary>
		public static EntityField2 Insurance { get { return (EntityField2)EntityFieldFactory.Create(RenvaTia.Data.Model.WorldShipPackageFieldIndex.Insurance); } }

	}
}
