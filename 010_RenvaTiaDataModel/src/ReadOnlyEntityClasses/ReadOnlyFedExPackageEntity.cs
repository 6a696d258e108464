using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FedExPackageEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFedExPackageEntity : IFedExPackageEntity
	{
		internal protected ReadOnlyFedExPackageEntity(IFedExPackageEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			FedExPackageID = source.FedExPackageID;
			ShipmentID = source.ShipmentID;
			Weight = source.Weight;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			SkidPieces = source.SkidPieces;
			Insurance = source.Insurance;
			InsuranceValue = source.InsuranceValue;
			InsurancePennyOne = source.InsurancePennyOne;
			DeclaredValue = source.DeclaredValue;
			TrackingNumber = source.TrackingNumber;
			PriorityAlert = source.PriorityAlert;
			PriorityAlertEnhancementType = source.PriorityAlertEnhancementType;
			PriorityAlertDetailContent = source.PriorityAlertDetailContent;
			DryIceWeight = source.DryIceWeight;
			ContainsAlcohol = source.ContainsAlcohol;
			DangerousGoodsEnabled = source.DangerousGoodsEnabled;
			DangerousGoodsType = source.DangerousGoodsType;
			DangerousGoodsAccessibilityType = source.DangerousGoodsAccessibilityType;
			DangerousGoodsCargoAircraftOnly = source.DangerousGoodsCargoAircraftOnly;
			DangerousGoodsEmergencyContactPhone = source.DangerousGoodsEmergencyContactPhone;
			DangerousGoodsOfferor = source.DangerousGoodsOfferor;
			DangerousGoodsPackagingCount = source.DangerousGoodsPackagingCount;
			HazardousMaterialNumber = source.HazardousMaterialNumber;
			HazardousMaterialClass = source.HazardousMaterialClass;
			HazardousMaterialProperName = source.HazardousMaterialProperName;
			HazardousMaterialPackingGroup = source.HazardousMaterialPackingGroup;
			HazardousMaterialQuantityValue = source.HazardousMaterialQuantityValue;
			HazardousMaterialQuanityUnits = source.HazardousMaterialQuanityUnits;
			HazardousMaterialTechnicalName = source.HazardousMaterialTechnicalName;
			SignatoryContactName = source.SignatoryContactName;
			SignatoryTitle = source.SignatoryTitle;
			SignatoryPlace = source.SignatoryPlace;
			AlcoholRecipientType = source.AlcoholRecipientType;
			ContainerType = source.ContainerType;
			NumberOfContainers = source.NumberOfContainers;
			PackingDetailsCargoAircraftOnly = source.PackingDetailsCargoAircraftOnly;
			PackingDetailsPackingInstructions = source.PackingDetailsPackingInstructions;
			BatteryMaterial = source.BatteryMaterial;
			BatteryPacking = source.BatteryPacking;
			BatteryRegulatorySubtype = source.BatteryRegulatorySubtype;
			FreightPackaging = source.FreightPackaging;
			FreightPieces = source.FreightPieces;
			DangerousGoodsAuthorization = source.DangerousGoodsAuthorization;
			AdjustedCodAmount = source.AdjustedCodAmount;
			CustomsValue = source.CustomsValue;
			Length = source.Length;
			HasAdditionalHandling = source.HasAdditionalHandling;
			Width = source.Width;
			IsOversizePackage = source.IsOversizePackage;
			InsuranceCarrier = source.InsuranceCarrier;
			InsuranceNotes = source.InsuranceNotes;
			DhlMinimumQuote = source.DhlMinimumQuote;
			DhlExtraServiceNone = source.DhlExtraServiceNone;
			OriginalEndingBalance = source.OriginalEndingBalance;
			FedExSelectionType = source.FedExSelectionType;
			BarcodeReturn = source.BarcodeReturn;
			StartingNumber = source.StartingNumber;
			SdrLine1 = source.SdrLine1;
			SdrDeliveryPreference = source.SdrDeliveryPreference;
			ExportFilingSedIDNumber = source.ExportFilingSedIDNumber;
			ExportFilingSedIDType = source.ExportFilingSedIDType;
			ExportFilingGovernmentAuthority = source.ExportFilingGovernmentAuthority;
			ExportFilingTypeOfResidence = source.ExportFilingTypeOfResidence;
			DangerousGoodsAccessibilityExpectedWeightValue = source.DangerousGoodsAccessibilityExpectedWeightValue;
			DangerousGoodsPackingGroupType = source.DangerousGoodsPackingGroupType;
			DangerousGoodsPackingDescription = source.DangerousGoodsPackingDescription;
			DangerousGoodsTechnicalName = source.DangerousGoodsTechnicalName;
			DangerousGoodsHazardLabelText = source.DangerousGoodsHazardLabelText;
			DangerousGoodsReportableQuantityText = source.DangerousGoodsReportableQuantityText;
			DangerousGoodsVariation = source.DangerousGoodsVariation;
			DangerousGoodsEmergencyContactName = source.DangerousGoodsEmergencyContactName;
			DangerousGoodsPackagingCounts = source.DangerousGoodsPackagingCounts;
			DangerousGoodsShippingDocumentsRequired = source.DangerousGoodsShippingDocumentsRequired;
			DangerousGoodsShippingDocumentsIssuedBy = source.DangerousGoodsShippingDocumentsIssuedBy;
			BatteryMaterialType = source.BatteryMaterialType;
			BatteryPackingType = source.BatteryPackingType;
			BatteryRegulatorySubType = source.BatteryRegulatorySubType;
			FreightPhysicalPackaging = source.FreightPhysicalPackaging;
			DangerousGoodsExportDanglingAccessibilityIndividualPackageCount = source.DangerousGoodsExportDanglingAccessibilityIndividualPackageCount;
			DangerousGoodsCargoAircraftEmergencyContactPhone = source.DangerousGoodsCargoAircraftEmergencyContactPhone;
		}

		public long FedExPackageID { get; }
		public long ShipmentID { get; }
		public double Weight { get; }
		public int DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public bool DimsWeight { get; }
		public bool DimsAddWeight { get; }
		public int SkidPieces { get; }
		public bool Insurance { get; }
		public double InsuranceValue { get; }
		public double InsurancePennyOne { get; }
		public double DeclaredValue { get; }
		public string TrackingNumber { get; }
		public bool PriorityAlert { get; }
		public int PriorityAlertEnhancementType { get; }
		public string PriorityAlertDetailContent { get; }
		public long DryIceWeight { get; }
		public bool ContainsAlcohol { get; }
		public bool DangerousGoodsEnabled { get; }
		public int DangerousGoodsType { get; }
		public int DangerousGoodsAccessibilityType { get; }
		public bool DangerousGoodsCargoAircraftOnly { get; }
		public string DangerousGoodsEmergencyContactPhone { get; }
		public string DangerousGoodsOfferor { get; }
		public int DangerousGoodsPackagingCount { get; }
		public string HazardousMaterialNumber { get; }
		public string HazardousMaterialClass { get; }
		public string HazardousMaterialProperName { get; }
		public int HazardousMaterialPackingGroup { get; }
		public double HazardousMaterialQuantityValue { get; }
		public int HazardousMaterialQuanityUnits { get; }
		public string HazardousMaterialTechnicalName { get; }
		public string SignatoryContactName { get; }
		public string SignatoryTitle { get; }
		public string SignatoryPlace { get; }
		public int AlcoholRecipientType { get; }
		public string ContainerType { get; }
		public int NumberOfContainers { get; }
		public bool PackingDetailsCargoAircraftOnly { get; }
		public string PackingDetailsPackingInstructions { get; }
		public string BatteryMaterial { get; }
		public RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPacking { get; }
		public string BatteryRegulatorySubtype { get; }
		public RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType FreightPackaging { get; }
		public int FreightPieces { get; }
		public string DangerousGoodsAuthorization { get; }
		public double AdjustedCodAmount { get; }
		public double CustomsValue { get; }
		public decimal Length { get; }
		public bool HasAdditionalHandling { get; }
		public decimal Width { get; }
		public bool IsOversizePackage { get; }
		public int InsuranceCarrier { get; }
		public string InsuranceNotes { get; }
		public bool DhlMinimumQuote { get; }
		public bool DhlExtraServiceNone { get; }
		public int OriginalEndingBalance { get; }
		public int FedExSelectionType { get; }
		public bool BarcodeReturn { get; }
		public string StartingNumber { get; }
		public string SdrLine1 { get; }
		public int SdrDeliveryPreference { get; }
		public string ExportFilingSedIDNumber { get; }
		public string ExportFilingSedIDType { get; }
		public string ExportFilingGovernmentAuthority { get; }
		public int ExportFilingTypeOfResidence { get; }
		public double DangerousGoodsAccessibilityExpectedWeightValue { get; }
		public int DangerousGoodsPackingGroupType { get; }
		public string DangerousGoodsPackingDescription { get; }
		public string DangerousGoodsTechnicalName { get; }
		public string DangerousGoodsHazardLabelText { get; }
		public string DangerousGoodsReportableQuantityText { get; }
		public int DangerousGoodsVariation { get; }
		public string DangerousGoodsEmergencyContactName { get; }
		public int DangerousGoodsPackagingCounts { get; }
		public bool DangerousGoodsShippingDocumentsRequired { get; }
		public string DangerousGoodsShippingDocumentsIssuedBy { get; }
		public RenvaTia.Shipping.FedEx.FedExBatteryMaterialType BatteryMaterialType { get; }
		public RenvaTia.Shipping.FedEx.FedExBatteryPackingType BatteryPackingType { get; }
		public RenvaTia.Shipping.FedEx.FedExBatteryRegulatorySubType BatteryRegulatorySubType { get; }
		public RenvaTia.Shipping.FedEx.FedExFreightPhysicalPackagingType FreightPhysicalPackaging { get; }
		public int DangerousGoodsExportDanglingAccessibilityIndividualPackageCount { get; }
		public string DangerousGoodsCargoAircraftEmergencyContactPhone { get; }

		public IFedExPackageEntity AsReadOnly() => this;
		public IFedExPackageEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
