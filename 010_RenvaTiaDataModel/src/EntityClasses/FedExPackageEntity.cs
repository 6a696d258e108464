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
		public virtual int DimsProfileID
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.DimsProfileID, true); } set { SetValue((int)FedExPackageFieldIndex.DimsProfileID, value); }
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
		public virtual bool DimsWeight
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.DimsWeight, true); } set { SetValue((int)FedExPackageFieldIndex.DimsWeight, value); }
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
		public virtual double InsuranceValue
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.InsuranceValue, true); } set { SetValue((int)FedExPackageFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The InsurancePennyOne property of the entity FedExPackage.</summary>
		public virtual double InsurancePennyOne
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.InsurancePennyOne, true); } set { SetValue((int)FedExPackageFieldIndex.InsurancePennyOne, value); }
		}

		/// <summary>The DeclaredValue property of the entity FedExPackage.</summary>
		public virtual double DeclaredValue
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.DeclaredValue, true); } set { SetValue((int)FedExPackageFieldIndex.DeclaredValue, value); }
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
		public virtual long DryIceWeight
		{
			get { return (long)GetValue((int)FedExPackageFieldIndex.DryIceWeight, true); } set { SetValue((int)FedExPackageFieldIndex.DryIceWeight, value); }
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
		public virtual string BatteryMaterial
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.BatteryMaterial, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryMaterial, value); }
		}

		/// <summary>The BatteryPacking property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPacking
		{
			get { return (RenvaTia.Shipping.FedEx.FedExBatteryPackingType)GetValue((int)FedExPackageFieldIndex.BatteryPacking, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryPacking, value); }
		}

		/// <summary>The BatteryRegulatorySubtype property of the entity FedExPackage.</summary>
		public virtual string BatteryRegulatorySubtype
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.BatteryRegulatorySubtype, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryRegulatorySubtype, value); }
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

		/// <summary>The AdjustedCodAmount property of the entity FedExPackage.</summary>
		public virtual double AdjustedCodAmount
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.AdjustedCodAmount, true); } set { SetValue((int)FedExPackageFieldIndex.AdjustedCodAmount, value); }
		}

		/// <summary>The CustomsValue property of the entity FedExPackage.</summary>
		public virtual double CustomsValue
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.CustomsValue, true); } set { SetValue((int)FedExPackageFieldIndex.CustomsValue, value); }
		}

		/// <summary>The Length property of the entity FedExPackage.</summary>
		public virtual decimal Length
		{
			get { return (decimal)GetValue((int)FedExPackageFieldIndex.Length, true); } set { SetValue((int)FedExPackageFieldIndex.Length, value); }
		}

		/// <summary>The HasAdditionalHandling property of the entity FedExPackage.</summary>
		public virtual bool HasAdditionalHandling
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.HasAdditionalHandling, true); } set { SetValue((int)FedExPackageFieldIndex.HasAdditionalHandling, value); }
		}

		/// <summary>The Width property of the entity FedExPackage.</summary>
		public virtual decimal Width
		{
			get { return (decimal)GetValue((int)FedExPackageFieldIndex.Width, true); } set { SetValue((int)FedExPackageFieldIndex.Width, value); }
		}

		/// <summary>The IsOversizePackage property of the entity FedExPackage.</summary>
		public virtual bool IsOversizePackage
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.IsOversizePackage, true); } set { SetValue((int)FedExPackageFieldIndex.IsOversizePackage, value); }
		}

		/// <summary>The InsuranceCarrier property of the entity FedExPackage.</summary>
		public virtual int InsuranceCarrier
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.InsuranceCarrier, true); } set { SetValue((int)FedExPackageFieldIndex.InsuranceCarrier, value); }
		}

		/// <summary>The InsuranceNotes property of the entity FedExPackage.</summary>
		public virtual string InsuranceNotes
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.InsuranceNotes, true); } set { SetValue((int)FedExPackageFieldIndex.InsuranceNotes, value); }
		}

		/// <summary>The DhlMinimumQuote property of the entity FedExPackage.</summary>
		public virtual bool DhlMinimumQuote
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.DhlMinimumQuote, true); } set { SetValue((int)FedExPackageFieldIndex.DhlMinimumQuote, value); }
		}

		/// <summary>The DhlExtraServiceNone property of the entity FedExPackage.</summary>
		public virtual bool DhlExtraServiceNone
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.DhlExtraServiceNone, true); } set { SetValue((int)FedExPackageFieldIndex.DhlExtraServiceNone, value); }
		}

		/// <summary>The OriginalEndingBalance property of the entity FedExPackage.</summary>
		public virtual int OriginalEndingBalance
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.OriginalEndingBalance, true); } set { SetValue((int)FedExPackageFieldIndex.OriginalEndingBalance, value); }
		}

		/// <summary>The FedExSelectionType property of the entity FedExPackage.</summary>
		public virtual int FedExSelectionType
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.FedExSelectionType, true); } set { SetValue((int)FedExPackageFieldIndex.FedExSelectionType, value); }
		}

		/// <summary>The BarcodeReturn property of the entity FedExPackage.</summary>
		public virtual bool BarcodeReturn
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.BarcodeReturn, true); } set { SetValue((int)FedExPackageFieldIndex.BarcodeReturn, value); }
		}

		/// <summary>The StartingNumber property of the entity FedExPackage.</summary>
		public virtual string StartingNumber
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.StartingNumber, true); } set { SetValue((int)FedExPackageFieldIndex.StartingNumber, value); }
		}

		/// <summary>The SdrLine1 property of the entity FedExPackage.</summary>
		public virtual string SdrLine1
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.SdrLine1, true); } set { SetValue((int)FedExPackageFieldIndex.SdrLine1, value); }
		}

		/// <summary>The SdrDeliveryPreference property of the entity FedExPackage.</summary>
		public virtual int SdrDeliveryPreference
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.SdrDeliveryPreference, true); } set { SetValue((int)FedExPackageFieldIndex.SdrDeliveryPreference, value); }
		}

		/// <summary>The ExportFilingSedIDNumber property of the entity FedExPackage.</summary>
		public virtual string ExportFilingSedIDNumber
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.ExportFilingSedIDNumber, true); } set { SetValue((int)FedExPackageFieldIndex.ExportFilingSedIDNumber, value); }
		}

		/// <summary>The ExportFilingSedIDType property of the entity FedExPackage.</summary>
		public virtual string ExportFilingSedIDType
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.ExportFilingSedIDType, true); } set { SetValue((int)FedExPackageFieldIndex.ExportFilingSedIDType, value); }
		}

		/// <summary>The ExportFilingGovernmentAuthority property of the entity FedExPackage.</summary>
		public virtual string ExportFilingGovernmentAuthority
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.ExportFilingGovernmentAuthority, true); } set { SetValue((int)FedExPackageFieldIndex.ExportFilingGovernmentAuthority, value); }
		}

		/// <summary>The ExportFilingTypeOfResidence property of the entity FedExPackage.</summary>
		public virtual int ExportFilingTypeOfResidence
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.ExportFilingTypeOfResidence, true); } set { SetValue((int)FedExPackageFieldIndex.ExportFilingTypeOfResidence, value); }
		}

		/// <summary>The DangerousGoodsAccessibilityExpectedWeightValue property of the entity FedExPackage.</summary>
		public virtual double DangerousGoodsAccessibilityExpectedWeightValue
		{
			get { return (double)GetValue((int)FedExPackageFieldIndex.DangerousGoodsAccessibilityExpectedWeightValue, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsAccessibilityExpectedWeightValue, value); }
		}

		/// <summary>The DangerousGoodsPackingGroupType property of the entity FedExPackage.</summary>
		public virtual int DangerousGoodsPackingGroupType
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.DangerousGoodsPackingGroupType, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsPackingGroupType, value); }
		}

		/// <summary>The DangerousGoodsPackingDescription property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsPackingDescription
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsPackingDescription, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsPackingDescription, value); }
		}

		/// <summary>The DangerousGoodsTechnicalName property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsTechnicalName
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsTechnicalName, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsTechnicalName, value); }
		}

		/// <summary>The DangerousGoodsHazardLabelText property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsHazardLabelText
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsHazardLabelText, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsHazardLabelText, value); }
		}

		/// <summary>The DangerousGoodsReportableQuantityText property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsReportableQuantityText
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsReportableQuantityText, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsReportableQuantityText, value); }
		}

		/// <summary>The DangerousGoodsVariation property of the entity FedExPackage.</summary>
		public virtual int DangerousGoodsVariation
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.DangerousGoodsVariation, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsVariation, value); }
		}

		/// <summary>The DangerousGoodsEmergencyContactName property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsEmergencyContactName
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsEmergencyContactName, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsEmergencyContactName, value); }
		}

		/// <summary>The DangerousGoodsPackagingCounts property of the entity FedExPackage.</summary>
		public virtual int DangerousGoodsPackagingCounts
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.DangerousGoodsPackagingCounts, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsPackagingCounts, value); }
		}

		/// <summary>The DangerousGoodsShippingDocumentsRequired property of the entity FedExPackage.</summary>
		public virtual bool DangerousGoodsShippingDocumentsRequired
		{
			get { return (bool)GetValue((int)FedExPackageFieldIndex.DangerousGoodsShippingDocumentsRequired, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsShippingDocumentsRequired, value); }
		}

		/// <summary>The DangerousGoodsShippingDocumentsIssuedBy property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsShippingDocumentsIssuedBy
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsShippingDocumentsIssuedBy, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsShippingDocumentsIssuedBy, value); }
		}

		/// <summary>The BatteryMaterialType property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExBatteryMaterialType BatteryMaterialType
		{
			get { return (RenvaTia.Shipping.FedEx.FedExBatteryMaterialType)GetValue((int)FedExPackageFieldIndex.BatteryMaterialType, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryMaterialType, value); }
		}

		/// <summary>The BatteryPackingType property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPackingType
		{
			get { return (RenvaTia.Shipping.FedEx.FedExBatteryPackingType)GetValue((int)FedExPackageFieldIndex.BatteryPackingType, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryPackingType, value); }
		}

		/// <summary>The BatteryRegulatorySubType property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExBatteryRegulatorySubType BatteryRegulatorySubType
		{
			get { return (RenvaTia.Shipping.FedEx.FedExBatteryRegulatorySubType)GetValue((int)FedExPackageFieldIndex.BatteryRegulatorySubType, true); } set { SetValue((int)FedExPackageFieldIndex.BatteryRegulatorySubType, value); }
		}

		/// <summary>The FreightPhysicalPackaging property of the entity FedExPackage.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType FreightPhysicalPackaging
		{
			get { return (RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType)GetValue((int)FedExPackageFieldIndex.FreightPhysicalPackaging, true); } set { SetValue((int)FedExPackageFieldIndex.FreightPhysicalPackaging, value); }
		}

		/// <summary>The DangerousGoodsExportDanglingAccessibilityIndividualPackageCount property of the entity FedExPackage.</summary>
		public virtual int DangerousGoodsExportDanglingAccessibilityIndividualPackageCount
		{
			get { return (int)GetValue((int)FedExPackageFieldIndex.DangerousGoodsExportDanglingAccessibilityIndividualPackageCount, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsExportDanglingAccessibilityIndividualPackageCount, value); }
		}

		/// <summary>The DangerousGoodsCargoAircraftEmergencyContactPhone property of the entity FedExPackage.</summary>
		public virtual string DangerousGoodsCargoAircraftEmergencyContactPhone
		{
			get { return (string)GetValue((int)FedExPackageFieldIndex.DangerousGoodsCargoAircraftEmergencyContactPhone, true); } set { SetValue((int)FedExPackageFieldIndex.DangerousGoodsCargoAircraftEmergencyContactPhone, value); }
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
