using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FedExPackage'.</summary>
	[Serializable]
	public partial class FedExPackageEntity : CommonEntityBase, EntityInterfaces.IFedExPackageEntity
	{
		public FedExPackageEntity() : base("FedExPackageEntity") { InitClassEmpty(null, null); }
		public FedExPackageEntity(IEntityFields2 fields) : base("FedExPackageEntity") { InitClassEmpty(null, fields); }
		public FedExPackageEntity(IValidator validator) : base("FedExPackageEntity") { InitClassEmpty(validator, null); }
		public FedExPackageEntity(long fedExPackageID) : this(fedExPackageID, null) { }
		public FedExPackageEntity(long fedExPackageID, IValidator validator) : base("FedExPackageEntity") { InitClassEmpty(validator, null); this.FedExPackageID = fedExPackageID; }

		/// <summary>Deserialization constructor.</summary>
		protected FedExPackageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.FedExPackageRelations Relations
		{
			get { return new RelationClasses.FedExPackageRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FedExPackageRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FedExPackageEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.FedExPackageEntity; }
		}

		/// <summary>The FedExPackageID property of the entity FedExPackage.</summary>
		public virtual long FedExPackageID
		{
			get { return (long)GetValue((int)FedExPackageFieldIndex.FedExPackageID, true); } set { SetValue((int)FedExPackageFieldIndex.FedExPackageID, value); }
		}

		/// <summary>The ShipmentID property of the entity FedExPackage.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)FedExPackageFieldIndex.ShipmentID, true); } set { SetValue((int)FedExPackageFieldIndex.ShipmentID, value); }
		}

		/// <summary>The Weight property of the entity FedExPackage.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.Weight, true); } set { SetValue((int)FedExPackageFieldIndex.Weight, value); }
		}

		/// <summary>The DimsProfileID property of the entity FedExPackage.</summary>
		public virtual long DimsProfileID
		{
			get { return (long)GetValue((int)FedExPackageFieldIndex.DimsProfileID, true); } set { SetValue((int)FedExPackageFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity FedExPackage.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.DimsLength, true); } set { SetValue((int)FedExPackageFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity FedExPackage.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.DimsWidth, true); } set { SetValue((int)FedExPackageFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity FedExPackage.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.DimsHeight, true); } set { SetValue((int)FedExPackageFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity FedExPackage.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.DimsWeight, true); } set { SetValue((int)FedExPackageFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity FedExPackage.</summary>
		public virtual bool DimsAddWeight
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.DimsAddWeight, true); } set { SetValue((int)FedExPackageFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The SkidPieces property of the entity FedExPackage.</summary>
		public virtual int SkidPieces
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.SkidPieces, true); } set { SetValue((int)FedExPackageFieldIndex.SkidPieces, value); }
		}

		/// <summary>The Insurance property of the entity FedExPackage.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.Insurance, true); } set { SetValue((int)FedExPackageFieldIndex.Insurance, value); }
		}

		/// <summary>The InsuranceValue property of the entity FedExPackage.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)FedExPackageFieldIndex.InsuranceValue, true); } set { SetValue((int)FedExPackageFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The InsurancePennyOne property of the entity FedExPackage.</summary>
		public virtual bool InsurancePennyOne
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.InsurancePennyOne, true); } set { SetValue((int)FedExPackageFieldIndex.InsurancePennyOne, value); }
		}

		/// <summary>The DeclaredValue property of the entity FedExPackage.</summary>
		public virtual decimal DeclaredValue
		{
			get { return (decimal)GetValue((int)FedExPackageFieldIndex.DeclaredValue, true); } set { SetValue((int)FedExPackageFieldIndex.DeclaredValue, value); }
		}

		/// <summary>The TrackingNumber property of the entity FedExPackage.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.TrackingNumber, true); } set { SetValue((int)FedExPackageFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The PriorityAlert property of the entity FedExPackage.</summary>
		public virtual bool PriorityAlert
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.PriorityAlert, true); } set { SetValue((int)FedExPackageFieldIndex.PriorityAlert, value); }
		}

		/// <summary>The PriorityAlertEnhancementType property of the entity FedExPackage.</summary>
		public virtual int PriorityAlertEnhancementType
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.PriorityAlertEnhancementType, true); } set { SetValue((int)FedExPackageFieldIndex.PriorityAlertEnhancementType, value); }
		}

		/// <summary>The PriorityAlertDetailContent property of the entity FedExPackage.</summary>
		public virtual string PriorityAlertDetailContent
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.PriorityAlertDetailContent, true); } set { SetValue((int)FedExPackageFieldIndex.PriorityAlertDetailContent, value); }
		}

		/// <summary>The DryIceWeight property of the entity FedExPackage.</summary>
		public virtual double DryIceWeight
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.DryIceWeight, true); } set { SetValue((int)FedExPackageFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The ContainsAlcohol property of the entity FedExPackage.</summary>
		public virtual bool ContainsAlcohol
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.ContainsAlcohol, true); } set { SetValue((int)FedExPackageFieldIndex.ContainsAlcohol, value); }
		}

		/// <summary>The DangerousGoodsEnabled property of the entity FedExPackage.</summary>
		public virtual bool DangerousGoodsEnabled
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.DangerousGoodsEnabled, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsEnabled, value); }
		}

		/// <summary>The DangerousGoodsType property of the entity FedExPackage.</summary>
		public virtual int DangerousGoodsType
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.DangerousGoodsType, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsType, value); }
		}

		/// <summary>The DangerousGoodsAccessibilityType property of the entity FedExPackage.</summary>
		public virtual int DangerousGoodsAccessibilityType
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.DangerousGoodsAccessibilityType, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsAccessibilityType, value); }
		}

		/// <summary>The DangerousGoodsCargoAircraftOnly property of the entity FedExPackage.</summary>
		public virtual bool DangerousGoodsCargoAircraftOnly
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.DangerousGoodsCargoAircraftOnly, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsCargoAircraftOnly, value); }
		}

		/// <summary>The DangerousGoodsEmergencyContactPhone property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsEmergencyContactPhone
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsEmergencyContactPhone, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsEmergencyContactPhone, value); }
		}

		/// <summary>The DangerousGoodsOfferor property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsOfferor
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsOfferor, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsOfferor, value); }
		}

		/// <summary>The DangerousGoodsPackagingCount property of the entity FedExPackage.</summary>
		public virtual int DangerousGoodsPackagingCount
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.DangerousGoodsPackagingCount, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsPackagingCount, value); }
		}

		/// <summary>The HazardousMaterialNumber property of the entity FedExPackage.</summary>
		public virtual string HazardousMaterialNumber
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.HazardousMaterialNumber, true); } set { SetValue((int)FedExPackageFieldIndex.HazardousMaterialNumber, value); }
		}

		/// <summary>The HazardousMaterialClass property of the entity FedExPackage.</summary>
		public virtual string HazardousMaterialClass
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.HazardousMaterialClass, true); } set { SetValue((int)FedExPackageFieldIndex.HazardousMaterialClass, value); }
		}

		/// <summary>The HazardousMaterialProperName property of the entity FedExPackage.</summary>
		public virtual string HazardousMaterialProperName
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.HazardousMaterialProperName, true); } set { SetValue((int)FedExPackageFieldIndex.HazardousMaterialProperName, value); }
		}

		/// <summary>The HazardousMaterialPackingGroup property of the entity FedExPackage.</summary>
		public virtual int HazardousMaterialPackingGroup
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.HazardousMaterialPackingGroup, true); } set { SetValue((int)FedExPackageFieldIndex.HazardousMaterialPackingGroup, value); }
		}

		/// <summary>The HazardousMaterialQuantityValue property of the entity FedExPackage.</summary>
		public virtual double HazardousMaterialQuantityValue
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.HazardousMaterialQuantityValue, true); } set { SetValue((int)FedExPackageFieldIndex.HazardousMaterialQuantityValue, value); }
		}

		/// <summary>The HazardousMaterialQuanityUnits property of the entity FedExPackage.</summary>
		public virtual int HazardousMaterialQuanityUnits
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.HazardousMaterialQuanityUnits, true); } set { SetValue((int)FedExPackageFieldIndex.HazardousMaterialQuanityUnits, value); }
		}

		/// <summary>The HazardousMaterialTechnicalName property of the entity FedExPackage.</summary>
		public virtual string HazardousMaterialTechnicalName
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.HazardousMaterialTechnicalName, true); } set { SetValue((int)FedExPackageFieldIndex.HazardousMaterialTechnicalName, value); }
		}

		/// <summary>The SignatoryContactName property of the entity FedExPackage.</summary>
		public virtual string SignatoryContactName
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.SignatoryContactName, true); } set { SetValue((int)FedExPackageFieldIndex.SignatoryContactName, value); }
		}

		/// <summary>The SignatoryTitle property of the entity FedExPackage.</summary>
		public virtual string SignatoryTitle
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.SignatoryTitle, true); } set { SetValue((int)FedExPackageFieldIndex.SignatoryTitle, value); }
		}

		/// <summary>The SignatoryPlace property of the entity FedExPackage.</summary>
		public virtual string SignatoryPlace
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.SignatoryPlace, true); } set { SetValue((int)FedExPackageFieldIndex.SignatoryPlace, value); }
		}

		/// <summary>The AlcoholRecipientType property of the entity FedExPackage.</summary>
		public virtual int AlcoholRecipientType
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.AlcoholRecipientType, true); } set { SetValue((int)FedExPackageFieldIndex.AlcoholRecipientType, value); }
		}

		/// <summary>The ContainerType property of the entity FedExPackage.</summary>
		public virtual string ContainerType
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.ContainerType, true); } set { SetValue((int)FedExPackageFieldIndex.ContainerType, value); }
		}

		/// <summary>The NumberOfContainers property of the entity FedExPackage.</summary>
		public virtual int NumberOfContainers
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.NumberOfContainers, true); } set { SetValue((int)FedExPackageFieldIndex.NumberOfContainers, value); }
		}

		/// <summary>The PackingDetailsCargoAircraftOnly property of the entity FedExPackage.</summary>
		public virtual bool PackingDetailsCargoAircraftOnly
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.PackingDetailsCargoAircraftOnly, true); } set { SetValue((int)FedExPackageFieldIndex.PackingDetailsCargoAircraftOnly, value); }
		}

		/// <summary>The PackingDetailsPackingInstructions property of the entity FedExPackage.</summary>
		public virtual string PackingDetailsPackingInstructions
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.PackingDetailsPackingInstructions, true); } set { SetValue((int)FedExPackageFieldIndex.PackingDetailsPackingInstructions, value); }
		}

		/// <summary>The BatteryMaterial property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExBatteryMaterialType BatteryMaterial
		{
			get { return (RenvaTia.Shipping.FedEx.FedExBatteryMaterialType)GetValue((int)FedExPackageFieldIndex.BatteryMaterial, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryMaterial, value); }
		}

		/// <summary>The BatteryPacking property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPacking
		{
			get { return (RenvaTia.Shipping.FedEx.FedExBatteryPackingType)GetValue((int)FedExPackageFieldIndex.BatteryPacking, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryPacking, value); }
		}

		/// <summary>The BatteryRegulatorySubtype property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExBatteryRegulatorySubType BatteryRegulatorySubtype
		{
			get { return (RenvaTia.Shipping.FedEx.FedExBatteryRegulatorySubType)GetValue((int)FedExPackageFieldIndex.BatteryRegulatorySubtype, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryRegulatorySubtype, value); }
		}

		/// <summary>The FreightPackaging property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType FreightPackaging
		{
			get { return (RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType)GetValue((int)FedExPackageFieldIndex.FreightPackaging, true); } set { SetValue((int)FedExPackageFieldIndex.FreightPackaging, value); }
		}

		/// <summary>The FreightPieces property of the entity FedExPackage.</summary>
		public virtual int FreightPieces
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.FreightPieces, true); } set { SetValue((int)FedExPackageFieldIndex.FreightPieces, value); }
		}

		/// <summary>The DangerousGoodsAuthorization property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsAuthorization
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsAuthorization, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsAuthorization, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IFedExPackageEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IFedExPackageEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IFedExPackageEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyFedExPackageEntity(this, objectMap);
		}
	}
}
