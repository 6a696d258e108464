/*
 * Exposes each column of the FedExProfilePackage entity as a static property that returns an
 * LLBLGen Pro EntityField2, the field object used when building filters, sort clauses and
 * projections against that entity. Every property takes the same path: it passes one
 * FedExProfilePackageFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class holds no state, so the properties can be read in any order. The index
 * enum and the factory together decide which column and metadata each property stands for.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity FedExProfilePackageEntity</summary>
	public class FedExProfilePackageFields
	{
		/// <summary>Creates a new FedExProfilePackageFields Class</summary>
		public FedExProfilePackageFields()
		{
		}
		/// <summary>Creates new field PackageProfileID_PackageProfile.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackageProfileID_PackageProfile
		{
			// The factory call runs on every read, and nothing is cached in this class, so two
			// reads of the same property are two separate Create calls. The explicit cast throws
			// InvalidCastException if the factory returns an object that is not an EntityField2. A
			// null result passes through the cast unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.PackageProfileID_PackageProfile); }
		}

		/// <summary>Creates new field ShippingProfileID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingProfileID
		{
			// The factory sees only the index member, not the property name. If the name and the
			// enum member ever drift apart, the property returns whatever field the index selects,
			// and the shared EntityField2 type gives no compile-time warning.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.ShippingProfileID); }
		}

		/// <summary>Creates new field Weight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
		{
			// Weight, DimsWeight, DimsAddWeight and DryIceWeight are four separate index members,
			// and each yields its own field. A query that means one of them must read that exact
			// property, because no property here picks between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.Weight); }
		}

		/// <summary>Creates new field DimsProfileID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsProfileID
		{
			// Adding a column takes both a new FedExProfilePackageFieldIndex member and a property
			// shaped like this one, since the factory is keyed only by that index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DimsProfileID); }
		}

		/// <summary>Creates new field DimsLength.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsLength
		{
			// DimsLength, DimsWidth and DimsHeight each resolve through their own index. A filter
			// on all three dimensions reads three properties and combines the three fields itself,
			// because no property returns a combined value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DimsLength); }
		}

		/// <summary>Creates new field DimsWidth.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsWidth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DimsWidth); }
		}

		/// <summary>Creates new field DimsHeight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsHeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DimsHeight); }
		}

		/// <summary>Creates new field DimsWeight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsWeight
		{
			// DimsWeight is a different index member from Weight above. Swapping the two compiles
			// without error, because both getters return the same type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DimsWeight); }
		}

		/// <summary>Creates new field DimsAddWeight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsAddWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DimsAddWeight); }
		}

		/// <summary>Creates new field PackageProfileID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackageProfileID
		{
			// PackageProfileID and PackageProfileID_PackageProfile at the top of the class are two
			// distinct index members. Exchanging them changes which field a query targets without
			// any compile error, because both getters return the same type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.PackageProfileID); }
		}

		/// <summary>Creates new field PriorityAlert.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriorityAlert
		{
			// PriorityAlert, PriorityAlertEnhancementType and PriorityAlertDetailContent are
			// fetched independently. Reading one calls the factory only for its own index and
			// creates nothing for the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.PriorityAlert); }
		}

		/// <summary>Creates new field PriorityAlertEnhancementType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriorityAlertEnhancementType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.PriorityAlertEnhancementType); }
		}

		/// <summary>Creates new field PriorityAlertDetailContent.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriorityAlertDetailContent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.PriorityAlertDetailContent); }
		}

		/// <summary>Creates new field DryIceWeight.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DryIceWeight
		{
			// DryIceWeight follows the same single-index path. Code that needs it alongside Weight
			// reads both properties, and each read is its own Create call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DryIceWeight); }
		}

		/// <summary>Creates new field ContainsAlcohol.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContainsAlcohol
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.ContainsAlcohol); }
		}

		/// <summary>Creates new field DangerousGoodsEnabled.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DangerousGoodsEnabled
		{
			// This property opens the dangerous goods group, which runs through
			// DangerousGoodsPackagingCount. Each member still resolves only through its own index,
			// and the order of properties in this class has no effect on what the factory returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DangerousGoodsEnabled); }
		}

		/// <summary>Creates new field DangerousGoodsType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DangerousGoodsType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DangerousGoodsType); }
		}

		/// <summary>Creates new field DangerousGoodsAccessibilityType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DangerousGoodsAccessibilityType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DangerousGoodsAccessibilityType); }
		}

		/// <summary>Creates new field DangerousGoodsCargoAircraftOnly.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DangerousGoodsCargoAircraftOnly
		{
			// DangerousGoodsCargoAircraftOnly and PackingDetailsCargoAircraftOnly, further down,
			// are separate index members. A query has to name the one it means, since each returns
			// a different field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DangerousGoodsCargoAircraftOnly); }
		}

		/// <summary>Creates new field DangerousGoodsEmergencyContactPhone.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DangerousGoodsEmergencyContactPhone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DangerousGoodsEmergencyContactPhone); }
		}

		/// <summary>Creates new field DangerousGoodsOfferor.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DangerousGoodsOfferor
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DangerousGoodsOfferor); }
		}

		/// <summary>Creates new field DangerousGoodsPackagingCount.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DangerousGoodsPackagingCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DangerousGoodsPackagingCount); }
		}

		/// <summary>Creates new field HazardousMaterialNumber.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HazardousMaterialNumber
		{
			// The HazardousMaterial properties each map one index member to one field. Reading
			// several of them for a single query costs one factory call per property per read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.HazardousMaterialNumber); }
		}

		/// <summary>Creates new field HazardousMaterialClass.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HazardousMaterialClass
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.HazardousMaterialClass); }
		}

		/// <summary>Creates new field HazardousMaterialProperName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HazardousMaterialProperName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.HazardousMaterialProperName); }
		}

		/// <summary>Creates new field HazardousMaterialPackingGroup.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HazardousMaterialPackingGroup
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.HazardousMaterialPackingGroup); }
		}

		/// <summary>Creates new field HazardousMaterialQuantityValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HazardousMaterialQuantityValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.HazardousMaterialQuantityValue); }
		}

		/// <summary>Creates new field HazardousMaterialQuanityUnits.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HazardousMaterialQuanityUnits
		{
			// The enum member referenced here must keep exactly the spelling used in this getter.
			// Renaming it on only one side breaks compilation of this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.HazardousMaterialQuanityUnits); }
		}

		/// <summary>Creates new field SignatoryContactName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignatoryContactName
		{
			// SignatoryContactName, SignatoryTitle and SignatoryPlace are three independent
			// fields. Building a predicate over all of them needs three reads, one per index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.SignatoryContactName); }
		}

		/// <summary>Creates new field SignatoryTitle.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignatoryTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.SignatoryTitle); }
		}

		/// <summary>Creates new field SignatoryPlace.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignatoryPlace
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.SignatoryPlace); }
		}

		/// <summary>Creates new field ContainerType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContainerType
		{
			// ContainerType and NumberOfContainers come through separate index members. Each
			// getter returns only its own field and does not read or check the value of the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.ContainerType); }
		}

		/// <summary>Creates new field NumberOfContainers.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberOfContainers
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.NumberOfContainers); }
		}

		/// <summary>Creates new field PackingDetailsCargoAircraftOnly.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackingDetailsCargoAircraftOnly
		{
			// PackingDetailsCargoAircraftOnly is distinct from DangerousGoodsCargoAircraftOnly
			// above, even though the names end alike. The factory separates them only by index
			// member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.PackingDetailsCargoAircraftOnly); }
		}

		/// <summary>Creates new field PackingDetailsPackingInstructions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackingDetailsPackingInstructions
		{
			// PackingDetailsPackingInstructions uses the same path as every other getter here. Its
			// result is a field object for use in a query, not the stored instruction value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.PackingDetailsPackingInstructions); }
		}

		/// <summary>Creates new field BatteryMaterial.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatteryMaterial
		{
			// BatteryMaterial, BatteryPacking and BatteryRegulatorySubtype each resolve through
			// their own index. Reading one creates nothing for the other two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.BatteryMaterial); }
		}

		/// <summary>Creates new field BatteryPacking.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatteryPacking
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.BatteryPacking); }
		}

		/// <summary>Creates new field BatteryRegulatorySubtype.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatteryRegulatorySubtype
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.BatteryRegulatorySubtype); }
		}

		/// <summary>Creates new field DangerousGoodsAuthorization.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DangerousGoodsAuthorization
		{
			// DangerousGoodsAuthorization sits apart from the other DangerousGoods properties but
			// follows the same path. Its position in this class has no effect on what the factory
			// returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(FedExProfilePackageFieldIndex.DangerousGoodsAuthorization); }
		}
	}
}
