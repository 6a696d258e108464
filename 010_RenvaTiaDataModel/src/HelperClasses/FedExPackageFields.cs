using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity FedExPackageEntity
	///</summary>
	public class FedExPackageFields
	{
		/// <summary>Creates a new FedExPackageEntity.FedExPackageID field instance</summary>
		public static EntityField2 FedExPackageID
		{
			// Every getter in this class returns a new field instance built from its
			// FedExPackageFieldIndex member. None of them caches a value or reads any entity data.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.FedExPackageID);}
		}
		/// <summary>Creates a new FedExPackageEntity.ShipmentID field instance</summary>
		public static EntityField2 ShipmentID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.ShipmentID);}
		}
		/// <summary>Creates a new FedExPackageEntity.Weight field instance</summary>
		public static EntityField2 Weight
		{
			// Weight, DimsWeight and DimsAddWeight each map to their own index, so a query has to
			// name the one it means; none of them is worked out from the others.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.Weight);}
		}
		/// <summary>Creates a new FedExPackageEntity.DimsProfileID field instance</summary>
		public static EntityField2 DimsProfileID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DimsProfileID);}
		}
		/// <summary>Creates a new FedExPackageEntity.DimsLength field instance</summary>
		public static EntityField2 DimsLength
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DimsLength);}
		}
		/// <summary>Creates a new FedExPackageEntity.DimsWidth field instance</summary>
		public static EntityField2 DimsWidth
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DimsWidth);}
		}
		/// <summary>Creates a new FedExPackageEntity.DimsHeight field instance</summary>
		public static EntityField2 DimsHeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DimsHeight);}
		}
		/// <summary>Creates a new FedExPackageEntity.DimsWeight field instance</summary>
		public static EntityField2 DimsWeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DimsWeight);}
		}
		/// <summary>Creates a new FedExPackageEntity.DimsAddWeight field instance</summary>
		public static EntityField2 DimsAddWeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DimsAddWeight);}
		}
		/// <summary>Creates a new FedExPackageEntity.SkidPieces field instance</summary>
		public static EntityField2 SkidPieces
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.SkidPieces);}
		}
		/// <summary>Creates a new FedExPackageEntity.Insurance field instance</summary>
		public static EntityField2 Insurance
		{
			// Insurance, InsuranceValue, InsurancePennyOne and DeclaredValue are separate fields,
			// and a filter on one of them does not touch the rest.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.Insurance);}
		}
		/// <summary>Creates a new FedExPackageEntity.InsuranceValue field instance</summary>
		public static EntityField2 InsuranceValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.InsuranceValue);}
		}
		/// <summary>Creates a new FedExPackageEntity.InsurancePennyOne field instance</summary>
		public static EntityField2 InsurancePennyOne
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.InsurancePennyOne);}
		}
		/// <summary>Creates a new FedExPackageEntity.DeclaredValue field instance</summary>
		public static EntityField2 DeclaredValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DeclaredValue);}
		}
		/// <summary>Creates a new FedExPackageEntity.TrackingNumber field instance</summary>
		public static EntityField2 TrackingNumber
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.TrackingNumber);}
		}
		/// <summary>Creates a new FedExPackageEntity.PriorityAlert field instance</summary>
		public static EntityField2 PriorityAlert
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.PriorityAlert);}
		}
		/// <summary>Creates a new FedExPackageEntity.PriorityAlertEnhancementType field instance</summary>
		public static EntityField2 PriorityAlertEnhancementType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.PriorityAlertEnhancementType);}
		}
		/// <summary>Creates a new FedExPackageEntity.PriorityAlertDetailContent field instance</summary>
		public static EntityField2 PriorityAlertDetailContent
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.PriorityAlertDetailContent);}
		}
		/// <summary>Creates a new FedExPackageEntity.DryIceWeight field instance</summary>
		public static EntityField2 DryIceWeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DryIceWeight);}
		}
		/// <summary>Creates a new FedExPackageEntity.ContainsAlcohol field instance</summary>
		[Obsolete("This field is obsolete (according to the element in the DB)")]
		public static EntityField2 ContainsAlcohol
		{
			// Obsolete fields build and query like the others; using them only raises a compiler
			// warning, which can fail builds that treat warnings as errors.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.ContainsAlcohol);}
		}
		/// <summary>Creates a new FedExPackageEntity.DangerousGoodsEnabled field instance</summary>
		public static EntityField2 DangerousGoodsEnabled
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DangerousGoodsEnabled);}
		}
		/// <summary>Creates a new FedExPackageEntity.DangerousGoodsType field instance</summary>
		public static EntityField2 DangerousGoodsType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DangerousGoodsType);}
		}
		/// <summary>Creates a new FedExPackageEntity.DangerousGoodsAccessibilityType field instance</summary>
		public static EntityField2 DangerousGoodsAccessibilityType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DangerousGoodsAccessibilityType);}
		}
		/// <summary>Creates a new FedExPackageEntity.DangerousGoodsCargoAircraftOnly field instance</summary>
		[Obsolete("This field is obsolete (according to the element in the DB)")]
		public static EntityField2 DangerousGoodsCargoAircraftOnly
		{
			// There is a CargoAircraftOnly field under DangerousGoods and another under
			// PackingDetails. Both are marked obsolete, and each has its own index.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DangerousGoodsCargoAircraftOnly);}
		}
		/// <summary>Creates a new FedExPackageEntity.DangerousGoodsEmergencyContactPhone field instance</summary>
		[Obsolete("This field is obsolete (according to the element in the DB)")]
		public static EntityField2 DangerousGoodsEmergencyContactPhone
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DangerousGoodsEmergencyContactPhone);}
		}
		/// <summary>Creates a new FedExPackageEntity.DangerousGoodsOfferor field instance</summary>
		[Obsolete("This field is obsolete (according to the element in the DB)")]
		public static EntityField2 DangerousGoodsOfferor
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DangerousGoodsOfferor);}
		}
		/// <summary>Creates a new FedExPackageEntity.DangerousGoodsPackagingCount field instance</summary>
		[Obsolete("This field is obsolete (according to the element in the DB)")]
		public static EntityField2 DangerousGoodsPackagingCount
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DangerousGoodsPackagingCount);}
		}
		/// <summary>Creates a new FedExPackageEntity.HazardousMaterialNumber field instance</summary>
		public static EntityField2 HazardousMaterialNumber
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.HazardousMaterialNumber);}
		}
		/// <summary>Creates a new FedExPackageEntity.HazardousMaterialClass field instance</summary>
		public static EntityField2 HazardousMaterialClass
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.HazardousMaterialClass);}
		}
		/// <summary>Creates a new FedExPackageEntity.HazardousMaterialProperName field instance</summary>
		public static EntityField2 HazardousMaterialProperName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.HazardousMaterialProperName);}
		}
		/// <summary>Creates a new FedExPackageEntity.HazardousMaterialPackingGroup field instance</summary>
		public static EntityField2 HazardousMaterialPackingGroup
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.HazardousMaterialPackingGroup);}
		}
		/// <summary>Creates a new FedExPackageEntity.HazardousMaterialQuantityValue field instance</summary>
		public static EntityField2 HazardousMaterialQuantityValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.HazardousMaterialQuantityValue);}
		}
		/// <summary>Creates a new FedExPackageEntity.HazardousMaterialQuanityUnits field instance</summary>
		public static EntityField2 HazardousMaterialQuanityUnits
		{
			// The property name keeps the spelling of its index member,
			// HazardousMaterialQuanityUnits. Renaming one without the other breaks the build.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.HazardousMaterialQuanityUnits);}
		}
		/// <summary>Creates a new FedExPackageEntity.HazardousMaterialTechnicalName field instance</summary>
		public static EntityField2 HazardousMaterialTechnicalName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.HazardousMaterialTechnicalName);}
		}
		/// <summary>Creates a new FedExPackageEntity.SignatoryContactName field instance</summary>
		public static EntityField2 SignatoryContactName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.SignatoryContactName);}
		}
		/// <summary>Creates a new FedExPackageEntity.SignatoryTitle field instance</summary>
		public static EntityField2 SignatoryTitle
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.SignatoryTitle);}
		}
		/// <summary>Creates a new FedExPackageEntity.SignatoryPlace field instance</summary>
		public static EntityField2 SignatoryPlace
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.SignatoryPlace);}
		}
		/// <summary>Creates a new FedExPackageEntity.AlcoholRecipientType field instance</summary>
		public static EntityField2 AlcoholRecipientType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.AlcoholRecipientType);}
		}
		/// <summary>Creates a new FedExPackageEntity.ContainerType field instance</summary>
		public static EntityField2 ContainerType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.ContainerType);}
		}
		/// <summary>Creates a new FedExPackageEntity.NumberOfContainers field instance</summary>
		public static EntityField2 NumberOfContainers
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.NumberOfContainers);}
		}
		/// <summary>Creates a new FedExPackageEntity.PackingDetailsCargoAircraftOnly field instance</summary>
		[Obsolete("This field is obsolete (according to the element in the DB)")]
		public static EntityField2 PackingDetailsCargoAircraftOnly
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.PackingDetailsCargoAircraftOnly);}
		}
		/// <summary>Creates a new FedExPackageEntity.PackingDetailsPackingInstructions field instance</summary>
		public static EntityField2 PackingDetailsPackingInstructions
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.PackingDetailsPackingInstructions);}
		}
		/// <summary>Creates a new FedExPackageEntity.BatteryMaterial field instance</summary>
		public static EntityField2 BatteryMaterial
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.BatteryMaterial);}
		}
		/// <summary>Creates a new FedExPackageEntity.BatteryPacking field instance</summary>
		public static EntityField2 BatteryPacking
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.BatteryPacking);}
		}
		/// <summary>Creates a new FedExPackageEntity.BatteryRegulatorySubtype field instance</summary>
		public static EntityField2 BatteryRegulatorySubtype
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.BatteryRegulatorySubtype);}
		}
		/// <summary>Creates a new FedExPackageEntity.FreightPackaging field instance</summary>
		public static EntityField2 FreightPackaging
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.FreightPackaging);}
		}
		/// <summary>Creates a new FedExPackageEntity.FreightPieces field instance</summary>
		public static EntityField2 FreightPieces
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.FreightPieces);}
		}
		/// <summary>Creates a new FedExPackageEntity.DangerousGoodsAuthorization field instance</summary>
		public static EntityField2 DangerousGoodsAuthorization
		{
			// This field comes last in the class but is built from its own index member, so its
			// place in the class has no effect on which column it maps to.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExPackageFieldIndex.DangerousGoodsAuthorization);}
		}
	}
}
