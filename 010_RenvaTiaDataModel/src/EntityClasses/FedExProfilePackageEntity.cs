using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Shipping.FedEx;
using System;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FedExProfilePackage'.</summary>
	[Serializable]
	public partial class FedExProfilePackageEntity : PackageProfileEntity
	{
		public FedExProfilePackageEntity() : base() { SetName("FedExProfilePackageEntity"); }
		public FedExProfilePackageEntity(IEntityFields2 fields) : base(fields) { SetName("FedExProfilePackageEntity"); }
		public FedExProfilePackageEntity(IValidator validator) : base(validator) { SetName("FedExProfilePackageEntity"); }
		public FedExProfilePackageEntity(long packageProfileID) : base(packageProfileID) { SetName("FedExProfilePackageEntity"); }
		public FedExProfilePackageEntity(long packageProfileID, IValidator validator) : base(packageProfileID, validator) { SetName("FedExProfilePackageEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected FedExProfilePackageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.FedExProfilePackageRelations Relations
		{
			get { return new RelationClasses.FedExProfilePackageRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FedExProfilePackageRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FedExProfilePackageEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.FedExProfilePackageEntity; }
		}

		/// <summary>The PackageProfileID_PackageProfile property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<long> PackageProfileID_PackageProfile
		{
			get { return (System.Nullable<long>)GetValue((int)FedExProfilePackageFieldIndex.PackageProfileID_PackageProfile, true); } set { SetValue((int)FedExProfilePackageFieldIndex.PackageProfileID_PackageProfile, value); }
		}

		/// <summary>The ShippingProfileID property of the entity FedExProfilePackage, which its super type's ShippingProfileID maps to.</summary>
		public override long ShippingProfileID
		{
			get { return (long)GetValue((int)FedExProfilePackageFieldIndex.ShippingProfileID, true); } set { SetValue((int)FedExProfilePackageFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The Weight property of the entity FedExProfilePackage, which its super type's Weight maps to.</summary>
		public override System.Nullable<double> Weight
		{
			get { return (System.Nullable<double>)GetValue((int)FedExProfilePackageFieldIndex.Weight, true); } set { SetValue((int)FedExProfilePackageFieldIndex.Weight, value); }
		}

		/// <summary>The DimsProfileID property of the entity FedExProfilePackage, which its super type's DimsProfileID maps to.</summary>
		public override System.Nullable<long> DimsProfileID
		{
			get { return (System.Nullable<long>)GetValue((int)FedExProfilePackageFieldIndex.DimsProfileID, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity FedExProfilePackage, which its super type's DimsLength maps to.</summary>
		public override System.Nullable<double> DimsLength
		{
			get { return (System.Nullable<double>)GetValue((int)FedExProfilePackageFieldIndex.DimsLength, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity FedExProfilePackage, which its super type's DimsWidth maps to.</summary>
		public override System.Nullable<double> DimsWidth
		{
			get { return (System.Nullable<double>)GetValue((int)FedExProfilePackageFieldIndex.DimsWidth, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity FedExProfilePackage, which its super type's DimsHeight maps to.</summary>
		public override System.Nullable<double> DimsHeight
		{
			get { return (System.Nullable<double>)GetValue((int)FedExProfilePackageFieldIndex.DimsHeight, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity FedExProfilePackage, which its super type's DimsWeight maps to.</summary>
		public override System.Nullable<double> DimsWeight
		{
			get { return (System.Nullable<double>)GetValue((int)FedExProfilePackageFieldIndex.DimsWeight, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity FedExProfilePackage, which its super type's DimsAddWeight maps to.</summary>
		public override System.Nullable<double> DimsAddWeight
		{
			get { return (System.Nullable<double>)GetValue((int)FedExProfilePackageFieldIndex.DimsAddWeight, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long PackageProfileID
		{
			get { return (long)GetValue((int)FedExProfilePackageFieldIndex.PackageProfileID, true); } set { SetValue((int)FedExProfilePackageFieldIndex.PackageProfileID, value); }
		}

		/// <summary>The PriorityAlert property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<bool> PriorityAlert
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfilePackageFieldIndex.PriorityAlert, true); } set { SetValue((int)FedExProfilePackageFieldIndex.PriorityAlert, value); }
		}

		/// <summary>The PriorityAlertEnhancementType property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<int> PriorityAlertEnhancementType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfilePackageFieldIndex.PriorityAlertEnhancementType, true); } set { SetValue((int)FedExProfilePackageFieldIndex.PriorityAlertEnhancementType, value); }
		}

		/// <summary>The PriorityAlertDetailContent property of the entity FedExProfilePackage.</summary>
		public virtual string PriorityAlertDetailContent
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.PriorityAlertDetailContent, true); } set { SetValue((int)FedExProfilePackageFieldIndex.PriorityAlertDetailContent, value); }
		}

		/// <summary>The DryIceWeight property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<double> DryIceWeight
		{
			get { return (System.Nullable<double>)GetValue((int)FedExProfilePackageFieldIndex.DryIceWeight, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The ContainsAlcohol property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<bool> ContainsAlcohol
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfilePackageFieldIndex.ContainsAlcohol, true); } set { SetValue((int)FedExProfilePackageFieldIndex.ContainsAlcohol, value); }
		}

		/// <summary>The DangerousGoodsEnabled property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<bool> DangerousGoodsEnabled
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsEnabled, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsEnabled, value); }
		}

		/// <summary>The DangerousGoodsType property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<int> DangerousGoodsType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsType, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsType, value); }
		}

		/// <summary>The DangerousGoodsAccessibilityType property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<int> DangerousGoodsAccessibilityType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsAccessibilityType, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsAccessibilityType, value); }
		}

		/// <summary>The DangerousGoodsCargoAircraftOnly property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<bool> DangerousGoodsCargoAircraftOnly
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsCargoAircraftOnly, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsCargoAircraftOnly, value); }
		}

		/// <summary>The DangerousGoodsEmergencyContactPhone property of the entity FedExProfilePackage.</summary>
		public virtual string DangerousGoodsEmergencyContactPhone
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsEmergencyContactPhone, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsEmergencyContactPhone, value); }
		}

		/// <summary>The DangerousGoodsOfferor property of the entity FedExProfilePackage.</summary>
		public virtual string DangerousGoodsOfferor
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsOfferor, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsOfferor, value); }
		}

		/// <summary>The DangerousGoodsPackagingCount property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<int> DangerousGoodsPackagingCount
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsPackagingCount, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsPackagingCount, value); }
		}

		/// <summary>The HazardousMaterialNumber property of the entity FedExProfilePackage.</summary>
		public virtual string HazardousMaterialNumber
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialNumber, true); } set { SetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialNumber, value); }
		}

		/// <summary>The HazardousMaterialClass property of the entity FedExProfilePackage.</summary>
		public virtual string HazardousMaterialClass
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialClass, true); } set { SetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialClass, value); }
		}

		/// <summary>The HazardousMaterialProperName property of the entity FedExProfilePackage.</summary>
		public virtual string HazardousMaterialProperName
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialProperName, true); } set { SetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialProperName, value); }
		}

		/// <summary>The HazardousMaterialPackingGroup property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<int> HazardousMaterialPackingGroup
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialPackingGroup, true); } set { SetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialPackingGroup, value); }
		}

		/// <summary>The HazardousMaterialQuantityValue property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<double> HazardousMaterialQuantityValue
		{
			get { return (System.Nullable<double>)GetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialQuantityValue, true); } set { SetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialQuantityValue, value); }
		}

		/// <summary>The HazardousMaterialQuanityUnits property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<int> HazardousMaterialQuanityUnits
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialQuanityUnits, true); } set { SetValue((int)FedExProfilePackageFieldIndex.HazardousMaterialQuanityUnits, value); }
		}

		/// <summary>The SignatoryContactName property of the entity FedExProfilePackage.</summary>
		public virtual string SignatoryContactName
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.SignatoryContactName, true); } set { SetValue((int)FedExProfilePackageFieldIndex.SignatoryContactName, value); }
		}

		/// <summary>The SignatoryTitle property of the entity FedExProfilePackage.</summary>
		public virtual string SignatoryTitle
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.SignatoryTitle, true); } set { SetValue((int)FedExProfilePackageFieldIndex.SignatoryTitle, value); }
		}

		/// <summary>The SignatoryPlace property of the entity FedExProfilePackage.</summary>
		public virtual string SignatoryPlace
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.SignatoryPlace, true); } set { SetValue((int)FedExProfilePackageFieldIndex.SignatoryPlace, value); }
		}

		/// <summary>The ContainerType property of the entity FedExProfilePackage.</summary>
		public virtual string ContainerType
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.ContainerType, true); } set { SetValue((int)FedExProfilePackageFieldIndex.ContainerType, value); }
		}

		/// <summary>The NumberOfContainers property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<int> NumberOfContainers
		{
			get { return (System.Nullable<int>)GetValue((int)FedExProfilePackageFieldIndex.NumberOfContainers, true); } set { SetValue((int)FedExProfilePackageFieldIndex.NumberOfContainers, value); }
		}

		/// <summary>The PackingDetailsCargoAircraftOnly property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<bool> PackingDetailsCargoAircraftOnly
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExProfilePackageFieldIndex.PackingDetailsCargoAircraftOnly, true); } set { SetValue((int)FedExProfilePackageFieldIndex.PackingDetailsCargoAircraftOnly, value); }
		}

		/// <summary>The PackingDetailsPackingInstructions property of the entity FedExProfilePackage.</summary>
		public virtual string PackingDetailsPackingInstructions
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.PackingDetailsPackingInstructions, true); } set { SetValue((int)FedExProfilePackageFieldIndex.PackingDetailsPackingInstructions, value); }
		}

		/// <summary>The BatteryMaterial property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<FedExBatteryMaterialType> BatteryMaterial
		{
			get { return (System.Nullable<FedExBatteryMaterialType>)GetValue((int)FedExProfilePackageFieldIndex.BatteryMaterial, true); } set { SetValue((int)FedExProfilePackageFieldIndex.BatteryMaterial, value); }
		}

		/// <summary>The BatteryPacking property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<FedExBatteryPackingType> BatteryPacking
		{
			get { return (System.Nullable<FedExBatteryPackingType>)GetValue((int)FedExProfilePackageFieldIndex.BatteryPacking, true); } set { SetValue((int)FedExProfilePackageFieldIndex.BatteryPacking, value); }
		}

		/// <summary>The BatteryRegulatorySubtype property of the entity FedExProfilePackage.</summary>
		public virtual System.Nullable<FedExBatteryRegulatorySubType> BatteryRegulatorySubtype
		{
			get { return (System.Nullable<FedExBatteryRegulatorySubType>)GetValue((int)FedExProfilePackageFieldIndex.BatteryRegulatorySubtype, true); } set { SetValue((int)FedExProfilePackageFieldIndex.BatteryRegulatorySubtype, value); }
		}

		/// <summary>The DangerousGoodsAuthorization property of the entity FedExProfilePackage.</summary>
		public virtual string DangerousGoodsAuthorization
		{
			get { return (string)GetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsAuthorization, true); } set { SetValue((int)FedExProfilePackageFieldIndex.DangerousGoodsAuthorization, value); }
		}

	}
}
